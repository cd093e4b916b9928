/*
 * Hosts a WebBrowser under a DevExpress bar of four buttons built in code. Each button is routed
 * by its caption to application-wide objects in myApp. Save goes to the current grid's SaveFile,
 * Open and Browser to the system's handler for myApp.myFileName, and Close to the grid's
 * ClosePreview. Other code reaches the browser through webBrowser1; nothing here navigates it.
 */
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace ElleNix
{
    /// <summary>
    /// The preview of a cached file under the grid: a browser with a bar of Save, Open, Browser
    /// and Close.
    /// </summary>
    public class ucWebBrowser : DevExpress.XtraEditors.XtraUserControl
    {
        public WebBrowser webBrowser1;
        public BarButtonItem btnBrowser;
        public BarButtonItem btnOpen;
        private BarManager barManager1;

        public ucWebBrowser()
        {
            webBrowser1 = new WebBrowser();
            webBrowser1.Dock = DockStyle.Fill;
            barManager1 = new BarManager();
            BarDockControl barDockControlTop = new BarDockControl();
            barManager1.DockControls.Add(barDockControlTop);
            // Binding the manager to this control lets it place its bar in barDockControlTop.
            barManager1.Form = this;
            BarButtonItem btnSave = new BarButtonItem { Caption = "Save" };
            btnOpen = new BarButtonItem { Caption = "Open" };
            btnBrowser = new BarButtonItem { Caption = "Browser" };
            BarButtonItem btnClose = new BarButtonItem { Caption = "Close" };
            barManager1.Items.AddRange(new BarItem[] { btnSave, btnOpen, btnBrowser, btnClose });
            Bar bar = new Bar { DockStyle = BarDockStyle.Top };
            bar.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(btnSave), new LinkPersistInfo(btnOpen), new LinkPersistInfo(btnBrowser), new LinkPersistInfo(btnClose) });
            barManager1.Bars.Add(bar);
            barManager1.ItemClick += barManager1_ItemClick;
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            // The browser is added before the top dock control, so the bar docks first and the
            // browser's Fill takes the space below it.
            Controls.Add(webBrowser1);
            Controls.Add(barDockControlTop);
        }

        private void barManager1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Dispatch goes by Caption, so renaming a button also means changing its case here.
            switch (e.Item.Caption)
            {
                case "Save":
                    myApp.IGrid.SaveFile();
                    break;
                // Both hand the previewed file to the system's own viewer.
                case "Open":
                case "Browser":
                    Process.Start(myApp.myFileName);
                    break;
                case "Close":
                    myApp.IGrid.ClosePreview(myApp.Form.MyGrid);
                    break;
            }
        }
    }
}
