/*
 * Hosts the main ribbon window. It hands the history, cookies, cache and favorites tab controls to
 * the side bar, keeps one grid control in the main panel, and swaps the lower split pane between a
 * text box and a web browser. Menu clicks from the ribbon, the side bar and each tab pass their
 * caption text to myApp.Actions.ReadMenu, so captions act as command keys. The form publishes
 * itself through myApp.Form and the active grid through myApp.IGrid. Once loaded, OnLoaded fills
 * and sorts that grid, fades the splash and checks the license.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;


using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace ElleNix
{
    public partial class mainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public mainForm()
        {
            this.Visible = false;
            InitializeComponent();

            // myApp.Form must be set here, because the skin line below reaches the look-and-feel
            // through myApp.Form rather than through this.
            myApp.Form = this;
            splitRechts.Horizontal = false;


            // The saved skin name replaces the "Blue" default that InitializeComponent assigned.
            myApp.Form.defaultLookAndFeel1.LookAndFeel.SkinName = myApp.mySettings.Skin;

            // The designer leaves the side bar's four tab references null, so each tab is attached
            // here and docked to fill.
            ucSideBar1.sbHist = tabHistory1;
            ucSideBar1.sbHist.Dock = DockStyle.Fill;
            ucSideBar1.sbCookies = tabCookies1;
            ucSideBar1.sbCookies.Dock = DockStyle.Fill;
            ucSideBar1.sbCache = tabCache1;
            ucSideBar1.sbCache.Dock = DockStyle.Fill;
            ucSideBar1.sbCache.Dock = DockStyle.Fill;
            ucSideBar1.sbFavorites = tabFavorites1;
            ucSideBar1.sbFavorites.Dock = DockStyle.Fill;

            ucWebBrowser1.Dock = DockStyle.Fill;

            myApp.Actions = new Actions();

            //Main grid can be history, cookies or cache. By default, it is history
            myApp.IGrid = myApp.Form.gridHist1;
            // Assigning MyGrid also sets Rechts. That clears mainPanel and docks the history
            // grid's inner control in it, so myApp.IGrid and the visible grid start out pointing
            // at the same history view.
            myApp.Form.MyGrid = gridHist1.gridControl1;

            // Add all available skins to the ribbon
            InitSkinGallery();

            // The designer selects the Skins page, so this switches the ribbon back to the Home
            // page.
            ribbon.SelectedPage = ribbonPage1;

            this.Text = myApp.ApplicationNameAndVersion;
        }


        private void InitSkinGallery()
        {
            // Form skins are enabled and the bonus skins registered before the gallery is filled,
            // so the gallery lists them as well.
            DevExpress.Skins.SkinManager.EnableFormSkins();

            DevExpress.UserSkins.BonusSkins.Register();

            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(grpSkins, true);

        }
        public void HideMenuItems()
        {
            // Link index 1 is the second entry of the Copy drop-down, "Copy urls" in designer
            // order. Showall makes it visible again and also shows the Explorer button.
            this.popCopy.ItemLinks[1].Visible = false;
        }



        public void OnLoad(EventArgs args)
        {
            base.OnLoad(args);

            Application.Idle += new EventHandler(OnLoaded);
        }
        public void Register()
        {
            DirectoryInfo di = new DirectoryInfo(
                 System.Environment.GetFolderPath(
                     Environment.SpecialFolder.ApplicationData));
            string callevexfile = di + "\\CalleVex 4\\License.lic";
        }
        public void SetSplitter()
        {
            // Integer division puts the splitter at half the panel height, e.g. a 249-pixel panel
            // gives 124.
            splitRechts.SplitterPosition = mainPanel.Height / 2;
            this.Refresh();
        }
        public void Showall()
        {
            this.popCopy.ItemLinks[1].Visible = true;
            this.btnExplorer.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }
        public void ShowProgInd(bool isVisible)
        {
            // ShowProgInd is an event that can be called from another thread
            // To avoid an error because you are updating a control in the other thread
            // we need to use this Invoke technique.
            // The BeginInvoke calls the same method again, but now in the thread that
            // belongs to the toolbar. Now we can simply set the visible property

            if (this.InvokeRequired)
            {
                BeginInvoke(new boolInvoker(ShowProgInd), new object[] { isVisible });
            }
            else
            {
                if (isVisible)
                {
                    this.progStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.Update();
                    this.Refresh();
                }
                else
                {
                    this.progStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.Update();
                    this.Refresh();
                }
            }

        }
        public static void ShowSplash()
        {
            myApp.MySplashForm.TopMost = true;
            myApp.MySplashForm.labelControl1.Text = "bas";
            myApp.MySplashForm.Refresh();
            // ShowDialog blocks the calling thread until the splash form closes.
            myApp.MySplashForm.ShowDialog();
        }

        /// <summary>
        /// Initial setting for the GRID and internal setting for the GRID.
        /// Sorting is by last modified date.
        /// </summary>
        public void StartUp()
        {
            myApp.IGrid.RefreshGrid();   // read history items 
            myApp.IGrid.SortByModified();
        }

        /// <summary>
        /// Clearing Panel2 first leaves only one control in the lower pane. UseWebBrowser does the
        /// same with the browser.
        /// </summary>
        public void UseTextBox()
        {
            splitRechts.Panel2.Controls.Clear();
            splitRechts.Panel2.Controls.Add(ucTextBox1);
            ucTextBox1.Dock = DockStyle.Fill;
        }

        public void UseWebBrowser()
        {
            splitRechts.Panel2.Controls.Clear();
            splitRechts.Panel2.Controls.Add(ucWebBrowser1);
            ucWebBrowser1.Dock = DockStyle.Fill;
        }

        private DevExpress.XtraGrid.GridControl _MyGrid;
        public DevExpress.XtraGrid.GridControl MyGrid
        {
            get { return _MyGrid; }
            set
            {
                // Rechts is assigned before the field, so the grid is already docked in mainPanel
                // when the getter can return it.
                Rechts = value;
                _MyGrid = value;
            }
        }



        private bool previewVisible;
        public bool PreviewVisible
        {
            get { return previewVisible; }
            set { previewVisible = value; }
        }


        public int ProgIndMax
        {
            get
            {
                // The getter reads repProg directly, while the setter goes through SetProgMax so
                // that worker threads can call it.
                return repProg.Maximum;
            }
            set
            {
                SetProgMax(value);
            }
        }
        public int progIndValue
        {
            // The cast needs EditValue to hold a boxed int.
            get { return (int)progStatus.EditValue; }
            set
            {
                SetProgInd(value);
            }
        }


        private Control _rechts;
        public Control Rechts
        {
            get { return _rechts; }
            set
            {
                // Every control mainPanel held, including the designer's grids and split
                // container, is removed and replaced by this single control docked to fill.
                mainPanel.Controls.Clear();
                mainPanel.Controls.Add(value);
                value.Dock = DockStyle.Fill;
                _rechts = value;
            }
        }
        private Control _rechtsBoven;
        public Control RechtsBoven
        {
            get { return _rechtsBoven; }
            set
            {
                // The upper pane of splitRechts holds one control at a time, replaced the same way
                // as Rechts.
                splitRechts.Panel1.Controls.Clear();
                splitRechts.Panel1.Controls.Add(value);
                value.Dock = DockStyle.Fill;
                _rechtsBoven = value;
            }
        }
        private Control _rechtsOnder;
        public Control RechtsOnder
        {
            get { return _rechtsOnder; }
            set
            {
                // UseTextBox and UseWebBrowser also replace this pane's content, but they do not
                // update _rechtsOnder.
                splitRechts.Panel2.Controls.Clear();
                splitRechts.Panel2.Controls.Add(value);
                value.Dock = DockStyle.Fill;
                _rechtsOnder = value;
            }
        }

        #region EventHandlers

        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This ends the message loops of all forms, not just this one. Application.Exit closes
            // this form again, so that close does not call it once more.
            if (e.CloseReason != CloseReason.ApplicationExitCall)
                Application.Exit();
        }
        private void mainForm_Resize(object sender, EventArgs e)
        {
            // Every resize resets the splitter to 200 pixels, replacing any position set by
            // SetSplitter.
            splitRechts.SplitterPosition = 200;
        }

        private void OnLoaded(object sender, EventArgs args)
        {
            // This detach lets the startup sequence run once when OnLoad subscribed it to Idle.
            // When the Load event calls it directly, removing a handler that was never added does
            // nothing.
            Application.Idle -= new EventHandler(OnLoaded);
            // Pending messages are processed so that the form paints before StartUp reads and
            // sorts the grid.
            Application.DoEvents();
            this.Refresh();
            StartUp();
            Splash.Fadeout();
            Application.DoEvents();
            // The license check runs last, after the splash has faded and messages have been
            // pumped again.
            LicenseChecker licCheck = new LicenseChecker();
            licCheck.CheckLicenseAtStartup();
        }

        private void ribbon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clicked item's caption is passed as the command, so renaming a caption in the
            // designer changes which action ReadMenu receives.
            myApp.Actions.ReadMenu(e.Item.Caption);
        }
        /// <summary>
        /// These delegates match SetProgInd/SetProgMax and ShowProgInd, so each method can post
        /// itself back through BeginInvoke.
        /// </summary>
        private delegate void Invoker(int parameter);
        private delegate void boolInvoker(bool b);
        private void SetProgInd(int waarde)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke returns at once. The re-entered call runs later on the UI thread,
                // where InvokeRequired is false and the value is set.
                BeginInvoke(new Invoker(SetProgInd), new object[] { waarde });
            }
            else
                this.progStatus.EditValue = waarde;
        }
        private void SetProgMax(int waarde)
        {
            if (this.InvokeRequired)
            {
                // The same marshalling as SetProgInd, applied to the progress bar's Maximum.
                BeginInvoke(new Invoker(SetProgMax), new object[] { waarde });
            }
            else
                this.repProg.Maximum = waarde;
        }

        private void tabCache1_MenuClick(object sender, tabCache.MenuEventArgs e)
        {
            // Each tab's menu event forwards its menu text to the same dispatcher as the ribbon.
            myApp.Actions.ReadMenu(e.menuText);
        }
        private void tabCookies1_MenuClick(object sender, tabCookies.MenuEventArgs e)
        {
            myApp.Actions.ReadMenu(e.menuText);
        }
        private void tabFavorites1_MenuClick(object sender, tabFavorites.MenuEventArgs e)
        {
            myApp.Actions.ReadMenu(e.menuText);
        }
        private void tabHistory1_MenuClick(object sender, tabHistory.MenuEventArgs e)
        {
            myApp.Actions.ReadMenu(e.menuText);
        }
        private void ucSideBar1_Load(object sender, EventArgs e)
        {

        }

        private void ucSideBar1_MenuClick(object sender, ucSideBar.MenuEventArgs e)
        {
            myApp.Actions.ReadMenu(e.menuText);
        }

        private void ucTextBox1_Load(object sender, EventArgs e)
        {

        }



        #endregion

        /// <summary>
        /// Changes the skin on the form as well as on the open grids.
        /// </summary>
        private void grpSkins_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // The skin is applied globally first. Its caption is then stored in the settings and
            // saved, so the constructor restores it on the next start.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(e.Item.Caption);

            myApp.mySettings.Skin = e.Item.Caption;

            SaviorClass.Savior.Save(myApp.mySettings, "Software\\CalleVex");

                }


    }
}
