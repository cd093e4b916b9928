/*
 * Runs the browser-history view on top of gridDuck, with every command working on the shared
 * Explorer.HistoryList. The delete commands call Explorer first and then RefreshGrid, which clears
 * that list and has Explorer.ReadHistory fill it again. ReadUsingShell instead walks the shell's
 * History folder three levels deep, fills the same list itself, sets myApp.HistoryReadUsingShell
 * and shows it. ExportToText and Open are a pair: the text export builds four tab-joined fields
 * per entry in the order that Open's lambda reads back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace ElleNix
{
    /// <summary>
    /// The History view: Explorer.HistoryList, read from the URL history or through the shell's
    /// History folder.
    /// </summary>
    public class gridHist : gridDuck
    {
        /// <summary>
        /// Abbreviated day and month names with a 24-hour clock, shared by the three DateTime
        /// columns below.
        /// </summary>
        const string DateFormat = "ddd, MMM dd, yyyy HH:mm";

        protected override string DateField
        {
            get { return "LastVisited"; }
        }

        public gridHist()
        {
            // The third argument is the column's position, so the grid shows Modified, Title, Url,
            // Site, Visited and Expires from left to right.
            AddColumn("LastModifiedDate", "Modified", 0, DateFormat);
            AddColumn("Title", "Title", 1);
            AddColumn("Url", "Url", 2);
            AddColumn("Site", "Site", 3);
            AddColumn("LastVisited", "Visited", 4, DateFormat);
            AddColumn("Expires", "Expires", 5, DateFormat);
            AddDateColumns();
        }

        public override void DeleteAll()
        {
            Explorer.ClearHistory();
            RefreshGrid();
        }

        /// <summary>
        /// Deletes every visit of each selected row's Url from the URL history.
        /// </summary>
        public override void DeleteSelectedRows()
        {
            foreach (string url in SelectedUrls())
                Explorer.DeleteFromHistory(url);
            RefreshGrid();
        }

        public override void DeleteToday()
        {
            List<string> urls = new List<string>();
            // Collecting the urls first means DeleteFromHistory is never called while HistoryList
            // is being enumerated.
            foreach (History h in Explorer.HistoryList)
            {
                // Entries without a visit time are skipped, and Contains keeps each Url once. For
                // example, two visits to the same page today add its Url once, so it is deleted
                // once. A visit at 23:59 yesterday has a Date that is not Today, so it stays.
                if (h.LastVisited.HasValue && h.LastVisited.Value.Date == DateTime.Today && !urls.Contains(h.Url))
                    urls.Add(h.Url);
            }
            urls.ForEach(Explorer.DeleteFromHistory);
            RefreshGrid();
        }

        /// <summary>
        /// One tab-separated line a row: modified, url, title, site; Open reads it back.
        /// </summary>
        public override void ExportToText()
        {
            // The field order matches strItems[0] to [3] in Open. LastVisited and Expires are not
            // written, so entries read back from this file have neither.
            ExportToText(Explorer.HistoryList, h => h.LastModifiedDate + "\t" + h.Url + "\t" + h.Title + "\t" + h.Site);
        }

        public override void ExportToXML()
        {
            // Element names pair with the array by position. LastVisited is nullable, and its
            // ToString gives an empty string when it has no value.
            ExportToXML("History", Explorer.HistoryList, h => new[] { h.Title, h.Url, h.LastModifiedDate.ToString(), h.LastVisited.ToString() }, "Title", "Url", "Modified", "Visited");
        }

        public override void GroupByAccessed()
        {
            GroupBy("LastVisited");
        }

        public override void GroupByExpires()
        {
            GroupBy("Expires");
        }

        public override void GroupByModified()
        {
            GroupBy("LastModifiedDate");
        }

        public override void GroupBySite()
        {
            GroupBy("Site");
        }

        /// <summary>
        /// Reads a file written by ExportToText into the grid.
        /// </summary>
        public override void Open()
        {
            // The lambda sets LastModifiedTime from the same parsed value, as ReadUsingShell does.
            // LastVisited stays unset, so DeleteToday never matches an entry opened from a file.
            Open("Choose the history text file", Explorer.HistoryList, strItems =>
            {
                History h = new History();
                // A first field that is not a date in the current culture makes DateTime.Parse
                // throw FormatException.
                h.LastModifiedDate = DateTime.Parse(strItems[0]);
                h.LastModifiedTime = h.LastModifiedDate.TimeOfDay;
                h.Url = strItems[1];
                h.Title = strItems[2];
                h.Site = strItems[3];
                return h;
            });
        }

        /// <summary>
        /// Reads the history through the shell's History folder: time groups, sites, pages.
        /// </summary>
        public override void ReadUsingShell()
        {
            Explorer.HistoryList.Clear();
            Shell32.IShellDispatch oShellD = new Shell32.ShellClass();
            Shell32.Folder oHistoryFolder = oShellD.NameSpace(34);
            foreach (Shell32.FolderItem oTimeCat in oHistoryFolder.Items())
            {
                // The first level is the time groups, the second the sites within a group, and the
                // third the pages of a site. Each level is reached by casting GetFolder to a
                // Folder.
                foreach (Shell32.FolderItem oSite in ((Shell32.Folder)oTimeCat.GetFolder).Items())
                {
                    Shell32.Folder sub = (Shell32.Folder)oSite.GetFolder;
                    foreach (Shell32.FolderItem oItem in sub.Items())
                    {
                        History h = new History();
                        h.Site = sub.Title;
                        // Detail columns 0, 1 and 2 are taken as text for the url, the title and
                        // the visit time.
                        h.Url = sub.GetDetailsOf(oItem, 0);
                        h.Title = sub.GetDetailsOf(oItem, 1);
                        DateTime visited;
                        // If the third detail does not parse, the entry is still added, but with
                        // no visit time and a default modified date.
                        if (DateTime.TryParse(sub.GetDetailsOf(oItem, 2), out visited))
                        {
                            h.LastVisited = visited;
                            // The visit time doubles as the modified date, so SortByModified
                            // orders shell-read entries by when they were visited.
                            h.LastModifiedDate = visited;
                            h.LastModifiedTime = visited.TimeOfDay;
                        }
                        Explorer.HistoryList.Add(h);
                    }
                }
            }
            myApp.HistoryReadUsingShell = true;
            Show(Explorer.HistoryList);
            // The list is shown first, then sorted newest-first on LastModifiedDate.
            SortByModified();
        }

        public override void RefreshGrid()
        {
            Explorer.HistoryList.Clear();
            // This always rereads through Explorer.ReadHistory, even when the list was last filled
            // by ReadUsingShell.
            Explorer.ReadHistory();
        }

        public override void ShowExplorer()
        {
            // Opens the current user's History special folder, the same folder ReadUsingShell
            // walks.
            StartExplorer(Environment.GetFolderPath(Environment.SpecialFolder.History));
        }

        public override void SortByModified()
        {
            // Newest first.
            SortDescending("LastModifiedDate");
        }
    }
}
