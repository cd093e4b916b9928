/*
 * Fills the Cookies grid from Explorer.CookList, which Explorer.ReadFromCache fills on a
 * background worker with the cache entries under the "Cookie:" prefix. The delete commands pass
 * the Url of each row to Explorer.DeleteFromCache and then call RefreshGrid, which empties the
 * list and reads it again. ExportToText and Open round-trip the list through a tab-separated text
 * file. A press on a FileName cell takes the hidden LocalFileName of that row and hands it to
 * ShowCookie.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace ElleNix
{
    /// <summary>
    /// The Cookies view: Explorer.CookList, the cookie entries of the URL cache. A click on a
    /// cookie's file name shows its text in ucTextBox.
    /// </summary>
    public class gridCook : gridDuck
    {
        /// <summary>
        /// hh with tt gives a 12-hour clock with an AM/PM marker, unlike the 24-hour HH of
        /// gridFavorites.
        /// </summary>
        const string DateFormat = "ddd, MMM dd, yyyy hh:mm tt";

        protected override string DateField
        {
            // AddDateColumns builds the hidden Hour and Weekday columns from this field.
            get { return "LastAccessed"; }
        }

        public gridCook()
        {
            AddColumn("LastAccessed", "Accessed", 0, DateFormat);
            AddColumn("Url", "Url", 1);
            // The blue text marks FileName as the column that reacts to a click; UseForeColor on
            // the next line makes the grid apply the color.
            AddColumn("FileName", "FileName", 2).AppearanceCell.ForeColor = Color.FromArgb(0, 0, 192);
            gridView1.Columns["FileName"].AppearanceCell.Options.UseForeColor = true;
            AddColumn("Directory", "Directory", 3);
            AddColumn("Size", "Size", 4);
            AddColumn("LastModified", "Modified", 5, DateFormat);
            AddColumn("Expires", "Expires", 6, DateFormat);
            // Index -1 keeps LocalFileName hidden, but its value stays in the row for
            // gridView1_MouseDown to read.
            AddColumn("LocalFileName", "LocalFileName", -1);
            AddDateColumns();
            gridView1.MouseDown += new MouseEventHandler(gridView1_MouseDown);
        }

        public override void DeleteAll()
        {
            // Walks the row handles from RowCount-1 down to 0 and uses the display text of each
            // Url cell as the key for DeleteFromCache; the grid is reloaded only once, after the
            // loop.
            for (int i = gridView1.RowCount - 1; i >= 0; i--)
                Explorer.DeleteFromCache(gridView1.GetRowCellDisplayText(i, gridView1.Columns["Url"]));
            RefreshGrid();
        }

        public override void DeleteSelectedRows()
        {
            // SelectedUrls gathers every selected Url before the first delete, so the selection is
            // read in full before anything changes.
            SelectedUrls().ForEach(Explorer.DeleteFromCache);
            RefreshGrid();
        }

        /// <summary>
        /// Deletes the cookies last read today; a failed delete is skipped, as in gridCache.
        /// </summary>
        public override void DeleteToday()
        {
            foreach (Cache c in Explorer.CookList)
            {
                // This goes over the whole of CookList, not only the rows a filter leaves; a
                // cookie with no LastAccessed value is never deleted here.
                if (c.LastAccessed.HasValue && c.LastAccessed.Value.Date == DateTime.Today)
                {
                    try
                    {
                        // An exception from one delete is swallowed so the loop goes on to the
                        // next cookie.
                        Explorer.DeleteFromCache(c.Url);
                    }
                    catch { }
                }
            }
            RefreshGrid();
        }

        /// <summary>
        /// One tab-separated line a row: accessed, url, file name, directory, size; Open reads it
        /// back.
        /// </summary>
        public override void ExportToText()
        {
            // A null LastAccessed concatenates as an empty first field, which Open reads back as
            // null.
            ExportToText(Explorer.CookList, c => c.LastAccessed + "\t" + c.Url + "\t" + c.FileName + "\t" + c.Directory + "\t" + c.Size);
        }

        public override void ExportToXML()
        {
            // The XML carries file name, url, modified and expires, a different set of fields from
            // the text export.
            ExportToXML("Cookies", Explorer.CookList, c => new[] { c.FileName, c.Url, c.LastModified.ToString(), c.Expires.ToString() }, "FileName", "Url", "Modified", "Expires");
        }

        public override void GroupByAccessed()
        {
            GroupBy("LastAccessed");
        }

        public override void GroupByDirectory()
        {
            GroupBy("Directory");
        }

        public override void GroupByExpires()
        {
            GroupBy("Expires");
        }

        public override void GroupByModified()
        {
            GroupBy("LastModified");
        }

        /// <summary>
        /// Reads a file written by ExportToText into the grid.
        /// </summary>
        public override void Open()
        {
            Open("Choose the cookies text file", Explorer.CookList, strItems =>
            {
                Cache c = new Cache();
                // The field order is the one ExportToText writes: accessed, url, file name,
                // directory, size.
                c.LastAccessed = strItems[0] == "" ? (DateTime?)null : DateTime.Parse(strItems[0]);
                c.Url = strItems[1];
                c.FileName = strItems[2];
                c.Directory = strItems[3];
                long size;
                // A size that does not parse leaves Size at its default; the fields not exported
                // stay unset as well.
                if (long.TryParse(strItems[4], out size))
                    c.Size = size;
                return c;
            });
        }

        /// <summary>
        /// Reads the cookie entries in the background, then shows them, newest first.
        /// </summary>
        public override void RefreshGrid()
        {
            // The list is cleared and the grid unbound before the worker starts, so the grid never
            // shows the list while the worker is filling it.
            Explorer.CookList.Clear();
            gridControl1.DataSource = null;
            using (BackgroundWorker myBackgroundWorker = new BackgroundWorker())
            {
                // RunWorkerCompleted is raised on the thread that started the worker, the UI
                // thread here, so binding, sorting and MoveFirst happen only after the whole read.
                myBackgroundWorker.RunWorkerCompleted += (s, e) => { gridControl1.DataSource = Explorer.CookList; SortByModified(); gridView1.MoveFirst(); };
                myBackgroundWorker.DoWork += (s, e) => Explorer.ReadFromCache("Cookie:", Explorer.CookList);
                myBackgroundWorker.RunWorkerAsync();
            }
        }

        public override void ShowExplorer()
        {
            StartExplorer(Environment.GetFolderPath(Environment.SpecialFolder.Cookies));
        }

        /// <summary>
        /// Shows the text of the cookie file under the grid.
        /// </summary>
        public void ShowCookie(string localFileName)
        {
            // Setting myFileName first lets SaveFile in gridDuck copy this same cookie file.
            myApp.myFileName = localFileName;
            myApp.Form.Rechts = myApp.Form.splitRechts;
            myApp.Form.RechtsBoven = gridControl1;
            myApp.Form.UseTextBox();
            myApp.Form.ucTextBox1.textBox1.Text = File.ReadAllText(localFileName);
            myApp.Form.SetSplitter();
        }

        public override void SortByModified()
        {
            // Sorting is by LastAccessed, the same column DateField names; SortDescending also
            // clears any grouping.
            SortDescending("LastAccessed");
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // CalcHitInfo maps the mouse point to a row and column; only a press inside a data
            // cell of FileName goes on.
            GridHitInfo hitInfo = gridView1.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.InRowCell && hitInfo.Column == gridView1.Columns["FileName"])
            {
                object val = gridView1.GetRowCellValue(hitInfo.RowHandle, gridView1.Columns["LocalFileName"]);
                // A row whose LocalFileName is null shows nothing.
                if (val != null)
                    ShowCookie((string)val);
            }
        }
    }
}
