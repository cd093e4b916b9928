/*
 * Turns menu and toolbar captions into actions on the application's grids and main form. ReadMenu
 * compares the caption text. View captions (Favorites, Cache, History, Cookies) make one grid
 * current by setting both myApp.IGrid and myApp.Form.MyGrid, and they change which bar items are
 * visible. Most other captions call a method on whatever grid myApp.IGrid holds at that moment.
 * Loaded rows stay in Explorer's static lists, so switching back to a view can rebind a list read
 * earlier. Dialogs opened here are modal and are disposed when they close.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace ElleNix
{
    public class Actions
    {
        public void Copy()
        {
        }

        public void ExportExcel()
        {
        }

        public void ExportPdf()
        {
            ExportPdf();
        }

        public void ExportText()
        {
            // Export goes to the current grid, so it exports whichever view the last view caption
            // selected.
            myApp.IGrid.ExportToText();
        }

        public void ExportXML()
        {
        }

        public void Filter()
        {
            myApp.IGrid.Filter();
        }

        public void Print()
        {
            myApp.IGrid.Print();
        }

        /// <summary>
        /// The switch matches menuText exactly and case-sensitively. Text that matches no case does
        /// nothing. Grid commands act on myApp.IGrid, so a view case must have run first to set it.
        /// </summary>
        public void ReadMenu(string menuText)
        {
            switch (menuText)
            {
                case "Refresh":
                    // The flag is set to false before RefreshGrid, so the reload runs with it
                    // cleared, whatever an earlier command set it to.
                    myApp.HistoryReadUsingShell = false;
                    myApp.IGrid.RefreshGrid();
                    break;
                case "Read using Shell":
                    myApp.IGrid.ReadUsingShell();
                    break;
                case "Delete all":
                    myApp.IGrid.DeleteAll();
                    break;
                case "Export to bookmarks file":
                    myApp.IGrid.WriteFavorites();
                    break;
                case "Register":
                    // ShowDialog blocks until the user closes the license form, and the using
                    // block then disposes it.
                    using (licenseFrm frmLicense = new licenseFrm())
                    {
                        frmLicense.ShowDialog();
                    }
                    break;
                case "Open":
                    myApp.IGrid.Open();
                    break;
                case "Favorites":
                    // Favorites view: the wrapper and its inner gridControl1 become current
                    // together. Save to favorites is shown, while the shell button and Delete
                    // today end up hidden.
                    myApp.Form.Refresh();
                    myApp.Form.menuItemDeleteToday.Visibility = BarItemVisibility.Always;
                    myApp.Form.menuItemSaveToFavorites.Visibility = BarItemVisibility.Always;
                    myApp.Form.MyGrid = myApp.Form.gridFavorites1.gridControl1;
                    myApp.Form.UseWebBrowser();
                    myApp.Form.menuItemDeleteToday.Visibility = BarItemVisibility.Never;
                    myApp.Form.btnShell.Visibility = BarItemVisibility.Never;
                    myApp.IGrid = myApp.Form.gridFavorites1;
                    // When Explorer.FavoritesList is empty the grid reloads through RefreshGrid.
                    // Otherwise the list read earlier is rebound without a reload and its size is
                    // shown, e.g. 42 entries give "Found 42 items.".
                    if (Explorer.FavoritesList.Count == 0)
                    {
                        myApp.IGrid.RefreshGrid();
                    }
                    else
                    {
                        myApp.Form.gridFavorites1.gridControl1.DataSource = Explorer.FavoritesList;
                        int n = Explorer.FavoritesList.Count;
                        myApp.Form.lblStatus.Caption = "Found " + n.ToString() + " items.";
                    }

                    break;
                case "Cache":
                    // Cache view: same pattern as Favorites, but Delete today is shown and Save to
                    // favorites and the shell button are hidden. A non-empty Explorer.CacheList is
                    // rebound as it is.
                    myApp.Form.Refresh();
                    myApp.Form.MyGrid = myApp.Form.gridCache1.gridControl1;
                    myApp.IGrid = myApp.Form.gridCache1;
                    myApp.Form.btnShell.Visibility = BarItemVisibility.Never;
                    myApp.Form.menuItemDeleteToday.Visibility = BarItemVisibility.Always;
                    myApp.Form.menuItemSaveToFavorites.Visibility = BarItemVisibility.Never;
                    if (Explorer.CacheList.Count == 0)
                    {
                        myApp.IGrid.RefreshGrid();
                    }
                    else
                    {
                        myApp.Form.gridCache1.gridControl1.DataSource = Explorer.CacheList;
                        int n = Explorer.CacheList.Count;
                        myApp.Form.lblStatus.Caption = string.Format("Found {0} items.", n);
                    }

                    break;
                case "XML":
                    myApp.IGrid.ExportToXML();
                    break;
                case "Help":
                    // The current grid is cast to Control so it can parent the help window. The
                    // cast throws InvalidCastException if myApp.IGrid is not a Control. The help
                    // file opens at its table of contents.
                    Help.ShowHelp((Control)myApp.IGrid, "CalleVex.chm", HelpNavigator.TableOfContents);
                    break;
                case "Delete today":
                    myApp.IGrid.DeleteToday();
                    break;
                case "Delete selection":
                    myApp.IGrid.DeleteSelectedRows();
                    break;
                case "Group by directory":
                    myApp.IGrid.GroupByDirectory();
                    break;
                case "History":
                    // History view: among the view cases, only this one shows the shell button.
                    myApp.Form.Refresh();
                    myApp.Form.menuItemDeleteToday.Visibility = BarItemVisibility.Always;
                    myApp.Form.menuItemSaveToFavorites.Visibility = BarItemVisibility.Never;
                    myApp.Form.btnShell.Visibility = BarItemVisibility.Always;
                    myApp.IGrid = myApp.Form.gridHist1;
                    myApp.Form.MyGrid = myApp.Form.gridHist1.gridControl1;
                    // SortByModified runs before the emptiness check and again in both branches,
                    // so the view ends up sorted by modified time whether or not a reload
                    // happened.
                    myApp.IGrid.SortByModified();
                    myApp.Form.Refresh();
                    if (Explorer.HistoryList.Count == 0)
                    {
                        myApp.IGrid.RefreshGrid();
                        myApp.IGrid.SortByModified();
                    }
                    else
                    {
                        // With a non-empty Explorer.HistoryList only the status count is updated;
                        // the grid's DataSource is left as it is.
                        int n = Explorer.HistoryList.Count;
                        myApp.Form.lblStatus.Caption = string.Format("Found {0} items.", n);
                        myApp.IGrid.SortByModified();
                    }

                    break;
                case "Exit":
                    // Application.Exit asks every message loop to end and then returns, so the
                    // break still runs.
                    Application.Exit();
                    break;
                case "Filter by date":
                    myApp.IGrid.FilterByDate();
                    break;
                // Both captions share one action, so differently worded menu and toolbar items
                // reach the same grid method; the Advanced and Search groups below work the same
                // way.
                case "Clear filter":
                case "Do not filter":
                    myApp.IGrid.RemoveFilter();
                    break;
                case "Group by modified":
                    myApp.IGrid.GroupByModified();
                    break;
                case "Group by site":
                    myApp.IGrid.GroupBySite();
                    break;
                case "Explorer":
                    myApp.IGrid.ShowExplorer();
                    break;
                case "Group by expires":
                    myApp.IGrid.GroupByExpires();
                    break;
                case "Expand":
                    myApp.IGrid.ExpandGroups();
                    break;
                case "Collapse":
                    myApp.IGrid.CollapseGroups();
                    break;
                case "About":
                    using (myAboutBox dlg = new myAboutBox())
                    {
                        dlg.ShowDialog();
                    }
                    break;
                case "Special folders":
                    using (frmSpecial spFolder = new frmSpecial())
                    {
                        spFolder.ShowDialog();
                    }
                    break;
                case "Style":
                    break;
                case "Do not group":
                    myApp.IGrid.RemoveGroups();
                    break;
                case "Copy rows":
                    myApp.IGrid.CopyRows();
                    break;
                case "Copy urls":
                    myApp.IGrid.CopyUrls();
                    break;
                case "Select all":
                    myApp.IGrid.SelectAll();
                    break;
                case "Advanced":
                case "Advanced search":
                case "Advanced filter":
                    myApp.IGrid.Filter();
                    break;
                case "Group by accessed":
                    myApp.IGrid.GroupByAccessed();
                    break;
                case "Search":
                case "Find":
                case "Filter by word":
                    myApp.IGrid.Search();
                    break;
                case "Cookies":
                    // Cookies view: unlike the other view cases, it does not call
                    // myApp.Form.Refresh before switching. Delete today is shown, while Save to
                    // favorites and the shell button are hidden.
                    myApp.IGrid = myApp.Form.gridCook1;
                    myApp.Form.MyGrid = myApp.Form.gridCook1.gridControl1;
                    myApp.Form.menuItemSaveToFavorites.Visibility = BarItemVisibility.Never;
                    myApp.Form.btnShell.Visibility = BarItemVisibility.Never;
                    myApp.Form.menuItemDeleteToday.Visibility = BarItemVisibility.Always;
                    myApp.Form.menuItemSaveToFavorites.Visibility = BarItemVisibility.Never;
                    // An empty Explorer.CookList is reloaded and then sorted by modified time.
                    // Otherwise only the count is reported and the grid is not rebound.
                    if (Explorer.CookList.Count == 0)
                    {
                        myApp.IGrid.RefreshGrid();
                        myApp.IGrid.SortByModified();
                    }
                    else
                    {
                        int n = Explorer.CookList.Count;
                        myApp.Form.lblStatus.Caption = string.Format("Found {0} items.", n);
                    }

                    break;
                case "Text":
                    // Text and Print reuse the public methods above, which act on the current
                    // grid.
                    ExportText();
                    break;
                case "Print":
                    Print();
                    break;
            }
        }

        /// <summary>
        /// Asks for a save path with text files preselected; FilterIndex is 1-based, so 1 is the
        /// "*.txt" entry. RestoreDirectory puts the process's current directory back after the
        /// dialog closes. On OK the chosen path is shown in a message box; on Cancel nothing
        /// happens.
        /// </summary>
        public void Save()
        {
            using (SaveFileDialog sfd = new SaveFileDialog
                                            {
                                                Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*",
                                                FilterIndex = 1,
                                                RestoreDirectory = true
                                            })
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show(sfd.FileName);
                }
            }
        }
    }
}
