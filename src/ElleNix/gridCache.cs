/*
 * Shows Internet cache entries from Explorer.CacheList in a DevExpress grid and carries out the
 * IGridDuck commands on them: copy, delete, filter, group, sort, export, import, print and
 * preview. RefreshGrid is the reload path. It empties CacheList, unbinds the grid, refills the
 * list on a BackgroundWorker through Explorer.ReadFromCache, then rebinds and sorts newest first.
 * The delete commands first collect addresses from the grid or the list, delete them through
 * Explorer or WinInetAPI, and then reload. Clicking a FileName cell stores the local path in
 * myApp.myFileName, which SaveFile later copies.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Xml;

using WebCacheTool;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Data.Helpers; 
using DevExpress.Utils; 
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace ElleNix
{
    /// <summary>
    /// The key handler and DeleteToday reach the grid through myApp.IGrid rather than this
    /// instance, so they act on whatever object that property holds.
    /// </summary>
    public class gridCache : DevExpress.XtraEditors.XtraUserControl, IGridDuck
    {
        
        #region IGridDuck Methods

        /// <summary>
        /// Puts the given grid back as the form's right pane, replacing the split container that
        /// ShowPreview installs there.
        /// </summary>
        public void ClosePreview(GridControl myGrid)
        {
            myApp.Form.Rechts = myGrid;
        }

        public void CollapseGroups()
        {
            gridView1.CollapseAllGroups();
        }


        /// <summary>
        /// Example: with row handles 3 and 7 selected and three visible columns, the text is row
        /// 7's three cells, a line break, then row 3's cells. GetSelectedRows is rebuilt on every
        /// pass of the loop.
        /// </summary>
        public void CopyRows()
        {
            string myString = "";

            // Selected rows are walked from last to first, so the clipboard text lists them in
            // reverse selection order; no line break follows the last row written.
            for (int i = gridView1.SelectedRowsCount - 1; i >= 0; i--)
            {
                int rowhandle = gridView1.GetSelectedRows()[i];
                for (int j = 0; j < gridView1.VisibleColumns.Count; j++)
                {
                    myString += gridView1.GetRowCellDisplayText(rowhandle, gridView1.VisibleColumns[j]);
                    // Cells are tab-separated in visible column order, so hidden columns such as
                    // LocalFileName are never copied.
                    if (j != gridView1.VisibleColumns.Count - 1) myString += "\t";
                }
                if (i != 0) myString += "\r\n";
            }
            // Passing true keeps the text on the clipboard after the application exits.
            Clipboard.SetDataObject(myString, true);
        }

        /// <summary>
        /// Example: selected rows u1 then u2 give "u2\t\r\nu1\t". The Url column is read by its
        /// display text, so it is copied as the grid shows it.
        /// </summary>
        public void CopyUrls()
        {
            string myString = "";
            for (int i = gridView1.SelectedRowsCount - 1; i >= 0; i--)
            {
                int rowhandle = gridView1.GetSelectedRows()[i];
                myString += gridView1.GetRowCellDisplayText(rowhandle, gridView1.Columns["Url"]);
                // Every address gets a trailing tab, even the last one on its line.
                myString += "\t";
                if (i != 0) myString += "\r\n";
            }
            Clipboard.SetDataObject(myString, true);
        }

        /// <summary>
        /// Runs the deletes on the calling thread, so the form is blocked until every address is
        /// processed, and only then reloads.
        /// </summary>
        public void DeleteAll()
        {
           
            DeleteAllRows();
            RefreshGrid();
        }

        public void DeleteAllRows()
        {
            ArrayList al = new ArrayList();
            // Row handles are visible row indexes here, so only rows that pass the current filter
            // are gathered, and collapsed groups can change what is reached.
            for (int i = gridView1.RowCount - 1; i >= 0; i--)
            {
                string r = gridView1.GetRowCellDisplayText(i, gridView1.Columns["Url"]);
                al.Add(r);
            }

            // Addresses are gathered first and deleted afterwards, so the deletes never run while
            // the grid is being read.
            myApp.Form.ProgIndMax = al.Count;

            for (int i = 0; i < al.Count; i++)
            {
                string myUrl = al[i].ToString();
                // The progress value counts from 0 and so stops one short of ProgIndMax.
                myApp.Form.progIndValue = i;
                // DeleteFromCache does not touch the grid, so the grid still shows deleted rows
                // until the caller runs RefreshGrid.
                Explorer.DeleteFromCache(myUrl);
            }
        }

        /// <summary>
        /// Returns as soon as the worker starts. The addresses are gathered and deleted in
        /// OnThreadDeleteSelectedRows, and the grid reloads when the worker completes.
        /// </summary>
        public void DeleteSelectedRows()
        {
            myApp.Form.ShowProgInd(true);
            // Disposing the worker when the using block ends does not stop the work already
            // started; completion still triggers RefreshGrid.
            using (BackgroundWorker myBackgroundWorker = new BackgroundWorker())
            {
                myBackgroundWorker.DoWork += new DoWorkEventHandler((s, e) => OnThreadDeleteSelectedRows());
                // RunWorkerCompleted is raised on the thread that started the worker, so the grid
                // reload runs on the UI thread.
                myBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((s, e) => RefreshGrid());
                myBackgroundWorker.RunWorkerAsync();
            }
        }


        /// <summary>
        /// Scans the whole of CacheList, not the grid rows, so grid filters, grouping and selection
        /// have no effect on what is deleted. Deletion calls WinInetAPI directly, and the reload
        /// then goes through myApp.IGrid.
        /// </summary>
        public void DeleteToday()
        {

            ArrayList al = new ArrayList();

            // The count is read once, which holds because nothing in the loop changes CacheList.
            int iLen = Explorer.CacheList.Count;

            for (int i = 0; i < iLen; i++)
            {

                Cache myCacheItem = Explorer.CacheList[i];
                DateTime? dt = myCacheItem.LastAccessed;
                if (dt != null)
                {
                    // Dates are compared by their short-date text in the current culture, which
                    // drops the time of day; a null LastAccessed is skipped.
                    if (((DateTime)dt).ToShortDateString() == DateTime.Today.ToShortDateString())
                    {
                        string myUrl = myCacheItem.Url;
                        // Contains is a linear search, so collecting n entries costs O(n²)
                        // comparisons, but each address is deleted only once.
                        if (al.Contains(myUrl) == false)
                        {
                            al.Add(myUrl);
                        }
                    }
                }
            }

            for (int i = 0; i < al.Count; i++)
            {
                string myUrl = al[i].ToString();
                // A failed delete is swallowed so the remaining addresses are still tried.
                try
                {
                    WebCacheTool.WinInetAPI.DeleteFromUrlCache(myUrl);
                }
                catch { }

            }

            myApp.IGrid.RefreshGrid();
        
        }

        public void DockMe()
        {
            this.Dock = DockStyle.Fill;

        }
        public void ExpandGroups()
        {
            gridView1.ExpandAllGroups();
        }


        public void ExportMe()
        {
            MessageBox.Show("Export me from gridcook");
        }

        public void ExportToPDF()
        {
            String szFullFilePath;

            szFullFilePath = ShowSaveFileDialog("PDF Document", "PDF Files|*.pdf");
            // DoEvents lets the form repaint the area the closed dialog covered before the caller
            // goes on.
            Application.DoEvents();

            if (szFullFilePath != "")
            {
            }
        }

        /// <summary>
        /// Writes every entry in CacheList, whatever the grid's filter or sort. LastAccessed is
        /// written with the current culture's default DateTime text, so Open can only parse the
        /// file back under a culture that reads that format.
        /// </summary>
        public void ExportToText()
        {
            string szFullFilePath;

            szFullFilePath = ShowSaveFileDialog("Text Document", "Text Files|*.txt");
            Application.DoEvents();

            if (szFullFilePath == "")
                return;

            using (StreamWriter sw = new StreamWriter(szFullFilePath))
            {
                // Example line: accessed text, tab, url, tab, file name, tab, directory, tab,
                // size. This is the field order Open expects.
                Explorer.CacheList.ForEach(delegate(Cache c)
                {
                    // A null LastAccessed becomes an empty first field, which Open reads back
                    // as null.
                    string line = c.LastAccessed + "\t" + c.Url + "\t" + c.FileName + "\t" + c.Directory + "\t" + c.Size.ToString();
                    sw.WriteLine(line);
                });

                sw.Close();
            }
        }

        /// <summary>
        /// Writes UTF-16 XML with a History root and one Item per CacheList entry, holding
        /// FileName, Url, Modified and Expires. LastAccessed and Size are not written, and Open
        /// reads only the text format.
        /// </summary>
        public void ExportToXML()
        {
            string szFullFilePath;

            szFullFilePath = ShowSaveFileDialog("XML Document", "XML Documents|*.xml");

            if (szFullFilePath != "")
            {
                using (XmlTextWriter myWriter = new XmlTextWriter(szFullFilePath, System.Text.Encoding.Unicode))
                {
                    Application.DoEvents();
                    // The indentation count does nothing unless Formatting is set to Indented.
                    myWriter.Indentation = 6;
                    myWriter.WriteStartDocument();
                    myWriter.WriteStartElement("History");
                    foreach (Cache ci in Explorer.CacheList)
                    {
                        myWriter.WriteStartElement("Item");
                        myWriter.WriteElementString("FileName", ci.FileName);
                        myWriter.WriteElementString("Url", ci.Url);
                        myWriter.WriteElementString("Modified", ci.LastModified.ToString());
                        myWriter.WriteElementString("Expires", ci.Expires.ToString());
                        myWriter.WriteEndElement();
                    }
                    myWriter.WriteEndElement();
                    myWriter.WriteEndDocument();
                    myWriter.Close();
                }    
            
            }
        }

        /// <summary>
        /// Opens the filter editor for the focused column. Its result replaces the view's active
        /// filter as a whole.
        /// </summary>
        public void Filter()
        {
            gridView1.ShowFilterEditor(gridView1.FocusedColumn);

        }

        /// <summary>
        /// The date dialog fills myApp's weekday, hour and date fields. Three column filters are
        /// then set on Weekday, Hour and LastAccessed, and the view combines column filters with
        /// And. Only these three columns are replaced; filters on other columns stay.
        /// </summary>
        public void FilterByDate()
        {


            myApp.DateTimeForm.ShowDialog();
            if (myApp.DateTimeForm.DialogResult == DialogResult.OK)
            {
                string cs = Utils.ConvertWeekNumberInt(myApp.WeekDayInt);

                // Digits are swapped one at a time, so a day name added earlier never contains a
                // digit a later step would replace.
                string dayNames = cs.Replace("1", "Mon").Replace("2", "Tue").Replace("3", "Wed").Replace("4", "Thu")
                    .Replace("5", "Fri").Replace("6", "Sat").Replace("0", "Sun");

                // The Weekday column is unbound and holds GetDayOfWeek of LastAccessed, so Sunday
                // is 0 and Saturday 6; the replaced string only serves as the filter's display
                // text, while the original string cs stays the criteria.
                gridView1.Columns["Weekday"].FilterInfo = new ColumnFilterInfo(cs, dayNames);



                int from = myApp.FromHour;
                int to = myApp.ToHour;

                // Hour is the unbound value 100*hour+minute, so 14:35 becomes 1435; FromHour and
                // ToHour are compared on that scale, and the upper bound is exclusive.
                CriteriaOperator cri = new GroupOperator(GroupOperatorType.And,
                    new BinaryOperator("Hour", from, BinaryOperatorType.GreaterOrEqual),
                    new BinaryOperator("Hour", to, BinaryOperatorType.Less));

                // Example: FromHour 800 and ToHour 1730 give "[Hour] >= 800 And [Hour] < 1730",
                // which keeps entries from 08:00 through 17:29.
                ColumnFilterInfo mycol = new ColumnFilterInfo(cri.ToString());

                gridView1.Columns["Hour"].FilterInfo = mycol;

                DateTime fromdat = myApp.fromDatum;
                DateTime todat = myApp.toDatum ;
                // The date range includes the start and excludes the end, so a toDatum of midnight
                // leaves that whole day out.
                CriteriaOperator dcri = new GroupOperator(GroupOperatorType.And,
                    new BinaryOperator("LastAccessed", fromdat, BinaryOperatorType.GreaterOrEqual),
                    new BinaryOperator("LastAccessed", todat, BinaryOperatorType.Less));

                ColumnFilterInfo msdate = new ColumnFilterInfo(dcri.ToString());

                gridView1.Columns["LastAccessed"].FilterInfo = msdate;

            }
        }

        /// <summary>
        /// Replaces any grouping with a single group on LastAccessed.
        /// </summary>
        public void GroupByAccessed()
        {
            GridView gv = gridView1;
            // BeginSort and EndSort batch the grouping changes into one re-sort, and finally makes
            // sure EndSort runs even if a column name is not found.
            gv.BeginSort();
            try
            {
                gv.ClearGrouping();
                // LastAccessed groups by date interval, so each group is one calendar day.
                gv.Columns.ColumnByFieldName("LastAccessed").GroupIndex = 0;
                gv.Columns.ColumnByFieldName("LastAccessed").Visible = true;

            }
            finally
            {
                gv.EndSort();
                // Expansion follows EndSort, so the new groups exist when they are opened and
                // every day's rows are visible after regrouping.
                gv.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Groups on Directory, so each group holds the entries of one directory value. The column
        /// stays visible because ShowGroupedColumns is on.
        /// </summary>
        public void GroupByDirectory()
        {
            GridView gv = gridView1;
            gv.BeginSort();
            try
            {
                gv.ClearGrouping();
                gv.Columns.ColumnByFieldName("Directory").GroupIndex = 0;
                gv.Columns.ColumnByFieldName("Directory").Visible = true;
            }
            finally
            {
                gv.EndSort();
                gv.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Only removes the current grouping; no group column is set, so the view ends up
        /// ungrouped.
        /// </summary>
        public void GroupByExpires()
        {
            GridView gv = gridView1;
            gv.BeginSort();
            try
            {
                gv.ClearGrouping();
            }
            finally
            {
                gv.EndSort();
                gv.ExpandAllGroups();
            }
        }

        public void GroupByModified()
        {
            GridView gv = gridView1;
            gv.BeginSort();
            try
            {
                gv.ClearGrouping();
            }
            finally
            {
                gv.EndSort();
                gv.ExpandAllGroups();
            }
        }

        public void GroupBySite()
        {
        }




        /// <summary>
        /// Runs on the worker thread that DeleteSelectedRows starts; gridView1 is read on the
        /// thread that owns it.
        /// </summary>
        public void OnThreadDeleteSelectedRows()
        {
            ArrayList rows = new ArrayList();
            // Invoke blocks the worker until the UI thread has filled rows, so the delete loop
            // below always sees the complete list.
            gridControl1.Invoke((MethodInvoker)delegate
            {
                for (int i = gridView1.SelectedRowsCount - 1; i >= 0; i--)
                {
                    int rowHandle = gridView1.GetSelectedRows()[i];
                    string url = gridView1.GetRowCellDisplayText(rowHandle, gridView1.Columns["Url"]);
                    rows.Add(url);
                }
            });

            myApp.Form.ProgIndMax = rows.Count;

            for (int i = 0; i < rows.Count; i++)
            {
                string myUrl = rows[i].ToString();
                myApp.Form.progIndValue = i;
                // Each delete affects only the cache. The grid is reloaded later by the
                // RunWorkerCompleted handler that DeleteSelectedRows attached.
                Explorer.DeleteFromCache(myUrl);
            }
        }

        /// <summary>
        /// Replaces CacheList with entries read from an exported text file, starting the dialog on
        /// the desktop. The grid then shows file data, not the live cache. Any later delete acts on
        /// the live cache by address, and the RefreshGrid that follows reloads the live cache,
        /// discarding the file's entries.
        /// </summary>
        public void Open()
        {
            string filename = "";

            filename = ShowOpenFileDialog("Choose the cache text file", "Text files (*.txt)|*.txt|All files (*.*)|*.*", "", Environment.GetFolderPath(Environment.SpecialFolder.Desktop));


            if (filename != "")
                {
                Cache cacheitem;
                // The list is emptied before the file is opened, so a reader failure leaves
                // CacheList empty or partly filled.
                Explorer.CacheList.Clear();
                using (StreamReader sr = new StreamReader(filename))
                {
                    string line;
                    line = sr.ReadLine();
                    while (line != null)
                    {
                        // Each line must hold at least four tab-separated fields in the
                        // ExportToText order: accessed, url, file name, directory, size.
                        string[] strItems = line.Split('\t');

                        cacheitem = new Cache();
                        // An empty first field is an entry with no access date; any other line
                        // with no parseable date throws, and the rows read before it stay in
                        // CacheList.
                        cacheitem.LastAccessed = strItems[0] == "" ? (DateTime?)null : DateTime.Parse(strItems[0]);
                        cacheitem.Url = strItems[1];
                        cacheitem.FileName = strItems[2];
                        cacheitem.Directory = strItems[3];
                        // A missing or non-numeric size is ignored and leaves Size at its default.
                        try
                        {
                            cacheitem.Size = long.Parse(strItems[4]);
                        }
                        catch { }
                        
                        Explorer.CacheList.Add(cacheitem);
                        line = sr.ReadLine();
                    }
                    sr.Close();
                }
                // Binding happens only after the whole file is read, so the grid is not redrawn
                // once per added line.
                gridControl1.DataSource = Explorer.CacheList;
                }
        }

        /// <summary>
        /// Opens the DevExpress print preview of the grid as currently filtered, sorted and
        /// grouped.
        /// </summary>
        public void Print()
        {
            gridControl1.ShowPrintPreview();
        }

        public void ReadUsingShell()
        {
        }

        /// <summary>
        /// Always works on myApp.Form.gridCache1 rather than this instance. Because SortByAccessed
        /// runs after every reload, grouping set before a refresh is cleared.
        /// </summary>
        public void RefreshGrid()
        {
            // The list is emptied and the grid unbound before the background read refills
            // CacheList, so the grid never binds to a list that is still being filled.
            Explorer.CacheList.Clear();

            myApp.Form.gridCache1.gridControl1.DataSource = null;
            // Update repaints the now-empty grid at once, before the background read starts.
            myApp.Form.gridCache1.gridControl1.Update();

            using (BackgroundWorker myBackgroundWorker = new BackgroundWorker())
            {
                // Rebinding, sorting and moving to the first row happen only after the read has
                // finished.
                myBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((s, e) => { myApp.Form.gridCache1.gridControl1.DataSource = Explorer.CacheList; myApp.Form.gridCache1.SortByAccessed(); myApp.Form.gridCache1.gridView1.MoveFirst(); });
                // The read runs on the worker thread and fills the same CacheList object that the
                // completion handler binds.
                myBackgroundWorker.DoWork += new DoWorkEventHandler((s, e) => { Explorer.ReadFromCache(".", Explorer.CacheList); });
                myBackgroundWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Clears every column filter at once, including the three that FilterByDate sets.
        /// </summary>
        public void RemoveFilter()
        {
            gridView1.ActiveFilter.Clear();

        }

        public void RemoveGroups()
        {
            gridView1.ClearGrouping();
        }

        /// <summary>
        /// Copies the file whose path the last FileName-cell click stored in myApp.myFileName. The
        /// dialog proposes that full path as the target name.
        /// </summary>
        public void SaveFile()
        {
            FileInfo myFileInfo = new FileInfo(myApp.myFileName);

            using (SaveFileDialog sd = new SaveFileDialog())
            {
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                sd.RestoreDirectory = true;
                sd.InitialDirectory = @"c:\temp";
                sd.FileName = myFileInfo.FullName;

                if (sd.ShowDialog() == DialogResult.OK)
                {
                    // The dialog has asked before an existing file is replaced.
                    myFileInfo.CopyTo(sd.FileName, true);
                }
            }
        }   

        public void Search()
        {
            gridView1.ShowFindPanel();
        }

        /// <summary>
        /// MultiSelect is on, so this selects every row, and CopyRows and CopyUrls then cover all
        /// of them.
        /// </summary>
        public void SelectAll()
        {
            gridView1.SelectAll();
        }
        /// <summary>
        /// Disposing the Process object only releases its handle; the Explorer window it started
        /// stays open.
        /// </summary>
        public void ShowExplorer()
        {

            string folder = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
            using (Process proc = new Process())
            {
                // The /e,/root switches open Explorer rooted at the cache folder.
                proc.StartInfo.Arguments = string.Format(@"/e,/root,{0}", folder);
                proc.StartInfo.FileName = "explorer";
                proc.Start();
            }
        }

        /// <summary>
        /// Turns the right pane into a split view with the given grid on top and the web browser
        /// control below, then lays out the splitter. ClosePreview undoes this.
        /// </summary>
        public void ShowPreview(GridControl shownGrid)
        {
            myApp.Form.Rechts = myApp.Form.splitRechts;
            myApp.Form.RechtsBoven = shownGrid;
            myApp.Form.RechtsOnder = myApp.Form.ucWebBrowser1;
            myApp.Form.SetSplitter();
        }

        /// <summary>
        /// Newest first. Grouping and any other sort are dropped so this is the only sort column.
        /// </summary>
        public void SortByAccessed()
        {
            gridView1.ClearGrouping();
            gridView1.ClearSorting();
            gridView1.Columns.ColumnByFieldName("LastAccessed").SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
        }

        public void SortByModified()
        {
            gridView1.ClearGrouping();
            gridView1.ClearSorting();
            gridView1.Columns.ColumnByFieldName("LastAccessed").SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
        }

        /// <summary>
        /// Editable starts as false from InitializeComponent, so the first call makes cells
        /// editable.
        /// </summary>
        public void ToggleEdit()
        {
            gridView1.OptionsBehavior.Editable = !gridView1.OptionsBehavior.Editable;
        }


       

        public void WriteFavorites()
        {
        }
        #endregion

        #region Private Methods
        void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            OnThreadDeleteSelectedRows();
        }

        private void ClearFolder(DirectoryInfo folder)
        {
            FileInfo[] files = folder.GetFiles();
            Array.ForEach(files, file => file.Delete());
            // Files are deleted before recursing into subfolders; the folders themselves are left
            // in place, and any locked file throws and stops the walk.
            Array.ForEach(folder.GetDirectories(), ClearFolder);
        }

        /// <summary>
        /// Deletes the files under the user's InternetCache special folder through ClearFolder.
        /// </summary>
        private void clearIECache()
        {
            ClearFolder(new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.InternetCache)));
        }

        private void gridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Size")
            {
                GridView view = sender as GridView;
            }
        }



        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles are group and special rows, so only data rows get a 1-based number;
            // IndicatorWidth 70 leaves room for large counts.
            if (e.Info.IsRowIndicator && e.RowHandle > -1)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }

        }

        /// <summary>
        /// Delete runs the background delete of the selected rows, routed through myApp.IGrid.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
            	 myApp.IGrid.DeleteSelectedRows();
            }
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            GridColumn colFileName = gridView1.Columns["FileName"];

            GridView myView = sender as GridView;
            // CalcHitInfo turns the mouse position into the row and column under it.
            GridHitInfo hitInfo = myView.CalcHitInfo(new Point(e.X, e.Y));
            // Only a click on a FileName cell opens a preview, and only when the hidden
            // LocalFileName value is present.
            if (hitInfo.InRowCell && hitInfo.Column == colFileName)
            {
                // LocalFileName is a hidden column, so it is read by value from the bound item and
                // not from display text.
                object val = gridView1.GetRowCellValue(hitInfo.RowHandle, gridView1.Columns["LocalFileName"]);
                if (val != null)
                {
                    ShowPreview(myApp.Form.MyGrid);
                    // For a local file preview, the browser button is hidden and the open button
                    // is shown.
                    myApp.Form.ucWebBrowser1.btnBrowser.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    myApp.Form.ucWebBrowser1.btnOpen.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    string myString = (string)val;
                    // The previewed path is kept so SaveFile can later copy that file.
                    myApp.myFileName = myString;
                    // The browser control opens the local file path directly.
                    myApp.Form.ucWebBrowser1.webBrowser1.Navigate(myString);
                }
            }
        }

        /// <summary>
        /// Returns the chosen path, or an empty string when the dialog is cancelled, which Open
        /// checks for.
        /// </summary>
        private string ShowOpenFileDialog(string title, string filter, string fileName, string dir)
        {
            using (OpenFileDialog myDialog = new OpenFileDialog())
            {
                myDialog.Title = title;
                myDialog.FileName = fileName;
                myDialog.InitialDirectory = dir;
                myDialog.Filter = filter;

                if (myDialog.ShowDialog() == DialogResult.OK)
                    return myDialog.FileName;
            }
            return "";

        }

        private string ShowSaveFileDialog(string title, string filter)
        {
            using (SaveFileDialog myDialog = new SaveFileDialog())
            {
                string szAppName = Application.ProductName;
                // Only the text after the last dot of the product name is used as the default file
                // name, so "A.B.Tool" gives "Tool".
                int nStart = szAppName.LastIndexOf(".") + 1;
                // Example: a product name with no dot gives LastIndexOf -1, so nStart is 0 and the
                // whole name is kept.
                if (nStart > 0) szAppName = szAppName.Substring(nStart, szAppName.Length - nStart);

                myDialog.Title = string.Format("Export To {0}", title);
                myDialog.FileName = szAppName;
                myDialog.Filter = filter;

                if (myDialog.ShowDialog() == DialogResult.OK)
                    return myDialog.FileName;
            }
            // An empty string means the dialog was cancelled; callers check for it.
            return "";
        }


        #endregion

        #region Huidige code
        public gridCache()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Child controls are disposed by the base class. The components container is disposed only
        /// if it is set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {this.gridControl1 = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colUrl = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAccessed = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colLocalFileName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDirectory = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colHour = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWeekday = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
      this.cUrl = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.cLocalFilename = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.cSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.cDirectory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
      this.bgWorker = new System.ComponentModel.BackgroundWorker();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // gridControl1
      // 
      this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl1.Location = new System.Drawing.Point(2, 2);
      this.gridControl1.MainView = this.gridView1;
      this.gridControl1.Name = "gridControl1";
      this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
      this.gridControl1.Size = new System.Drawing.Size(596, 391);
      this.gridControl1.TabIndex = 3;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUrl,
            this.colFileName,
            this.colSize,
            this.colAccessed,
            this.colLocalFileName,
            this.colDirectory,
            this.colHour,
            this.colWeekday});
      this.gridView1.GridControl = this.gridControl1;
      this.gridView1.IndicatorWidth = 70;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsBehavior.Editable = false;
      this.gridView1.OptionsSelection.MultiSelect = true;
      this.gridView1.OptionsView.ShowGroupedColumns = true;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
      this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
      this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
      this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
      // 
      // colUrl
      // 
      this.colUrl.Caption = "Url";
      this.colUrl.FieldName = "Url";
      this.colUrl.Name = "colUrl";
      this.colUrl.Visible = true;
      this.colUrl.VisibleIndex = 1;
      this.colUrl.Width = 224;
      // 
      // colFileName
      // 
      this.colFileName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
      this.colFileName.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
      this.colFileName.AppearanceCell.Options.UseFont = true;
      this.colFileName.AppearanceCell.Options.UseForeColor = true;
      this.colFileName.Caption = "FileName";
      this.colFileName.FieldName = "FileName";
      this.colFileName.Name = "colFileName";
      this.colFileName.Visible = true;
      this.colFileName.VisibleIndex = 2;
      this.colFileName.Width = 150;
      // 
      // colSize
      // 
      this.colSize.Caption = "Size";
      this.colSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colSize.FieldName = "Size";
      this.colSize.Name = "colSize";
      this.colSize.Visible = true;
      this.colSize.VisibleIndex = 4;
      this.colSize.Width = 54;
      // 
      // colAccessed
      // 
      this.colAccessed.Caption = "Accessed";
      this.colAccessed.DisplayFormat.FormatString = "ddd, MMM dd, yyyy hh:mm tt";
      this.colAccessed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colAccessed.FieldName = "LastAccessed";
      this.colAccessed.GroupFormat.FormatString = "ddd, MMM dd yyyy";
      this.colAccessed.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colAccessed.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
      this.colAccessed.Name = "colAccessed";
      this.colAccessed.Visible = true;
      this.colAccessed.VisibleIndex = 0;
      this.colAccessed.Width = 100;
      // 
      // colLocalFileName
      // 
      this.colLocalFileName.Caption = "LocalFileName";
      this.colLocalFileName.FieldName = "LocalFileName";
      this.colLocalFileName.Name = "colLocalFileName";
      // 
      // colDirectory
      // 
      this.colDirectory.Caption = "Directory";
      this.colDirectory.FieldName = "Directory";
      this.colDirectory.Name = "colDirectory";
      this.colDirectory.Visible = true;
      this.colDirectory.VisibleIndex = 3;
      // 
      // colHour
      // 
      this.colHour.Caption = "Hour";
      this.colHour.FieldName = "Hour";
      this.colHour.Name = "colHour";
      this.colHour.UnboundExpression = "100*GetHour([LastAccessed])+GetMinute([LastAccessed])";
      this.colHour.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
      // 
      // colWeekday
      // 
      this.colWeekday.Caption = "Weekday";
      this.colWeekday.FieldName = "Weekday";
      this.colWeekday.Name = "colWeekday";
      this.colWeekday.UnboundExpression = "GetDayOfWeek([LastAccessed])";
      this.colWeekday.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
      // 
      // repositoryItemDateEdit1
      // 
      this.repositoryItemDateEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.repositoryItemDateEdit1.AutoHeight = false;
      this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
      this.repositoryItemDateEdit1.NullDate = "";
      this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      // 
      // cUrl
      // 
      this.cUrl.Caption = "Url";
      this.cUrl.FieldName = "Url";
      this.cUrl.Name = "cUrl";
      this.cUrl.Visible = true;
      this.cUrl.Width = 383;
      // 
      // cLocalFilename
      // 
      this.cLocalFilename.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
      this.cLocalFilename.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
      this.cLocalFilename.AppearanceCell.Options.UseFont = true;
      this.cLocalFilename.AppearanceCell.Options.UseForeColor = true;
      this.cLocalFilename.Caption = "Local filename";
      this.cLocalFilename.FieldName = "FileName";
      this.cLocalFilename.Name = "cLocalFilename";
      this.cLocalFilename.RowIndex = 1;
      this.cLocalFilename.Visible = true;
      this.cLocalFilename.Width = 301;
      // 
      // cSize
      // 
      this.cSize.Caption = "Size";
      this.cSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.cSize.FieldName = "Size";
      this.cSize.Name = "cSize";
      this.cSize.RowIndex = 1;
      this.cSize.Visible = true;
      this.cSize.Width = 82;
      // 
      // cDirectory
      // 
      this.cDirectory.Caption = "Directory";
      this.cDirectory.FieldName = "Directory";
      this.cDirectory.Name = "cDirectory";
      this.cDirectory.RowIndex = 2;
      this.cDirectory.Visible = true;
      this.cDirectory.Width = 383;
      // 
      // panelControl1
      // 
      this.panelControl1.Controls.Add(this.gridControl1);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl1.Location = new System.Drawing.Point(0, 0);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(600, 395);
      this.panelControl1.TabIndex = 0;
      // 
      // gridCache
      // 
      this.Controls.Add(this.panelControl1);
      this.Name = "gridCache";
      this.Size = new System.Drawing.Size(600, 395);
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public so RefreshGrid can reach this grid through myApp.Form.gridCache1.
        /// </summary>
        public DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cUrl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cLocalFilename;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cSize;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn cDirectory;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private GridColumn colUrl;
        private GridColumn colFileName;
        private GridColumn colSize;
        private GridColumn colAccessed;
        private GridColumn colLocalFileName;
        private GridColumn colDirectory;
        /// <summary>
        /// Public for the same reason; RefreshGrid calls MoveFirst on it after rebinding.
        /// </summary>
        public GridView gridView1;
        public delegate void Invoker();

        private System.ComponentModel.BackgroundWorker bgWorker;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Unbound integer 100*hour+minute of LastAccessed. It is not shown as a column and serves
        /// only the hour filter in FilterByDate.
        /// </summary>
        private GridColumn colHour;
        /// <summary>
        /// Unbound day of week of LastAccessed, with Sunday 0 through Saturday 6. It is not shown
        /// and is filtered by FilterByDate.
        /// </summary>
        private GridColumn colWeekday;

        #endregion

    }

}
