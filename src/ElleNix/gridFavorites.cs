/*
 * Fills the Favorites grid from Explorer.FavoritesList, which Explorer.ReadFavorites fills
 * synchronously each time RefreshGrid runs. A row with an empty Name is a folder; the delete
 * commands rebuild a favorite's path from Explorer.FavoritesFolder, its Directory and its Name,
 * delete that file and reload. ExportToText and Open round-trip name, url and directory through a
 * tab-separated file, and WriteFavorites writes the list as a Netscape bookmark HTML file with one
 * list for each directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace ElleNix
{
    /// <summary>
    /// The Favorites view: Explorer.FavoritesList, the .url files of the Favorites folder and its
    /// subfolders.
    /// </summary>
    public class gridFavorites : gridDuck
    {
        /// <summary>
        /// HH gives a 24-hour clock, so no AM/PM marker is shown.
        /// </summary>
        const string DateFormat = "ddd, MMM dd, yyyy HH:mm";

        protected override string DateField
        {
            // The hidden Hour and Weekday columns are computed from Modified, and the date range
            // of FilterByDate applies to it.
            get { return "Modified"; }
        }

        public gridFavorites()
        {
            AddColumn("Name", "Name", 0);
            AddColumn("Url", "Url", 1);
            AddColumn("Directory", "Directory", 2);
            AddColumn("Modified", "Modified", 3, DateFormat);
            AddColumn("Created", "Created", 4, DateFormat);
            AddDateColumns();
        }

        /// <summary>
        /// The .url file of a row of the grid, or null for a folder.
        /// </summary>
        private string FileOfRow(int rowHandle)
        {
            string name = gridView1.GetRowCellDisplayText(rowHandle, gridView1.Columns["Name"]);
            // The display text of Name is empty on a folder row, which has no file of its own to
            // delete.
            if (name == "")
                return null;
            string directory = gridView1.GetRowCellDisplayText(rowHandle, gridView1.Columns["Directory"]);
            // Example: Directory "News" and Name "a.url" give FavoritesFolder\News\a.url.
            return Path.Combine(Path.Combine(Explorer.FavoritesFolder, directory), name);
        }

        public override void DeleteAll()
        {
            // Row handles go from 0 up to RowCount-1; folder rows are skipped, and RefreshGrid
            // runs once after all the deletes.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (FileOfRow(i) != null)
                    File.Delete(FileOfRow(i));
            }
            RefreshGrid();
        }

        /// <summary>
        /// Deletes the .url file of each selected favorite; folders stay.
        /// </summary>
        public override void DeleteSelectedRows()
        {
            foreach (int rowHandle in gridView1.GetSelectedRows())
            {
                if (FileOfRow(rowHandle) != null)
                    File.Delete(FileOfRow(rowHandle));
            }
            RefreshGrid();
        }

        public override void DeleteToday()
        {
            foreach (Favorites f in Explorer.FavoritesList)
            {
                // The folder test here is a null Url rather than an empty Name, and it covers the
                // whole list, not only the rows a filter leaves.
                if (f.Url != null && f.Modified.Date == DateTime.Today)
                    File.Delete(Path.Combine(Path.Combine(Explorer.FavoritesFolder, f.Directory), f.Name));
            }
            RefreshGrid();
        }

        /// <summary>
        /// One tab-separated line a row: name, url, directory; Open reads it back.
        /// </summary>
        public override void ExportToText()
        {
            // A null Url, as on a folder row, concatenates as an empty field.
            ExportToText(Explorer.FavoritesList, f => f.Name + "\t" + f.Url + "\t" + f.Directory);
        }

        public override void ExportToXML()
        {
            ExportToXML("Favorites", Explorer.FavoritesList, f => new[] { f.Name, f.Url, f.Directory }, "Name", "Url", "Directory");
        }

        public override void GroupByDirectory()
        {
            GroupBy("Directory");
        }

        public override void GroupByModified()
        {
            GroupBy("Modified");
        }

        /// <summary>
        /// Reads a file written by ExportToText into the grid.
        /// </summary>
        public override void Open()
        {
            Open("Choose the favorites text file", Explorer.FavoritesList, strItems =>
            {
                Favorites f = new Favorites();
                // Only the three exported fields are set; Modified and Created keep DateTime's
                // default value, and ID, ParentID, Depth and FullName are not restored.
                f.Name = strItems[0];
                f.Url = strItems[1];
                f.Directory = strItems[2];
                return f;
            });
        }

        public override void RefreshGrid()
        {
            Explorer.FavoritesList.Clear();
            // ReadFavorites fills the cleared list, and Show rebinds the grid and puts the count
            // in the status bar.
            Explorer.ReadFavorites(Explorer.FavoritesList);
            Show(Explorer.FavoritesList);
        }

        public override void ShowExplorer()
        {
            StartExplorer(Explorer.FavoritesFolder);
        }

        public override void SortByModified()
        {
            SortDescending("Modified");
        }

        /// <summary>
        /// Writes the favorites to a bookmarks file (HTML) that browsers import: a heading for
        /// each folder, then its links.
        /// </summary>
        public override void WriteFavorites()
        {
            string szFullFilePath = ShowSaveFileDialog("Bookmarks file", "HTML files|*.html");
            if (szFullFilePath == "")
                return;
            using (StreamWriter sw = new StreamWriter(szFullFilePath))
            {
                sw.WriteLine("<!DOCTYPE NETSCAPE-Bookmark-file-1>");
                sw.WriteLine("<META HTTP-EQUIV=\"Content-Type\" CONTENT=\"text/html; charset=UTF-8\">");
                sw.WriteLine("<TITLE>Bookmarks</TITLE>");
                sw.WriteLine("<H1>Bookmarks</H1>");
                sw.WriteLine("<DL><p>");
                // Holds the Directory of the folder list now open; "" means the links are going
                // straight into the outer list.
                string folder = "";
                foreach (Favorites f in Explorer.FavoritesList)
                {
                    // Rows without a Url give no link; a heading is written only when a link's
                    // Directory changes.
                    if (f.Url == null)
                        continue;
                    // A heading opens each time Directory changes between links, so a folder's
                    // links share one heading only when they are adjacent in the list. Example:
                    // directories "", "A", "A", "B" put the first link in the outer list, the next
                    // two under A, then close A and open B for the last.
                    if (f.Directory != folder)
                    {
                        // Leaving the outer list closes nothing, since no folder list was opened
                        // for it.
                        if (folder != "")
                            sw.WriteLine("</DL><p>");
                        folder = f.Directory;
                        if (folder != "")
                            sw.WriteLine("<DT><H3>{0}</H3>\r\n<DL><p>", WebUtility.HtmlEncode(folder));
                    }
                    // HtmlEncode keeps quotes and angle brackets in a URL or name from breaking
                    // the markup; the link text drops the file's extension.
                    sw.WriteLine("<DT><A HREF=\"{0}\">{1}</A>", WebUtility.HtmlEncode(f.Url), WebUtility.HtmlEncode(Path.GetFileNameWithoutExtension(f.Name)));
                }
                // Closes the last folder's list when the final link was in a folder; the next line
                // closes the outer list opened after the H1.
                if (folder != "")
                    sw.WriteLine("</DL><p>");
                sw.WriteLine("</DL><p>");
            }
        }
    }
}
