/*
 * Builds a dialog that lists, in a two-column details view, each folder the program uses: its own
 * folders from myApp, the History, Cookies and Internet cache folders of Windows, and
 * Explorer.FavoritesFolder. Each row goes through AddFolder, and the OK button closes the dialog
 * as its accept button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ElleNix
{
    /// <summary>
    /// Lists the folders that the program reads and writes.
    /// </summary>
    public class frmSpecial : XtraForm
    {
        public ListView lvFolders;

        public frmSpecial()
        {
            lvFolders = new ListView();
            lvFolders.View = View.Details;
            lvFolders.Dock = DockStyle.Fill;
            lvFolders.Columns.Add("Folder", 160);
            lvFolders.Columns.Add("Path", 460);
            AddFolder("Program", myApp.AppPath);
            AddFolder("Application data", myApp.myAppDataDuck);
            AddFolder("Application favorites", myApp.myAppDataDuckFavorites);
            AddFolder("Low application data", myApp.myAppDataLowDuck);
            AddFolder("History", Environment.GetFolderPath(Environment.SpecialFolder.History));
            AddFolder("Cookies", Environment.GetFolderPath(Environment.SpecialFolder.Cookies));
            AddFolder("Cache", Environment.GetFolderPath(Environment.SpecialFolder.InternetCache));
            AddFolder("Favorites", Explorer.FavoritesFolder);
            SimpleButton btnOK = new SimpleButton();
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Bottom;
            // With DialogResult set, a click closes the form when it is shown with ShowDialog and
            // makes that call return OK.
            btnOK.DialogResult = DialogResult.OK;
            Controls.Add(lvFolders);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
            ClientSize = new Size(640, 240);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Special folders";
        }

        private void AddFolder(string name, string path)
        {
            // A null path is shown as an empty cell, so the folder still gets its row instead of
            // leaving the list shorter.
            lvFolders.Items.Add(new ListViewItem(new[] { name, path ?? "" }));
        }
    }
}
