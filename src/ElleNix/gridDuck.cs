using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ElleNix
{
    /// <summary>
    /// The grid of the History, Cookies and Favorites views: the commands that they share, each
    /// done as gridCache does it, and the ones that each view does for its own rows.
    /// </summary>
    public abstract class gridDuck : DevExpress.XtraEditors.XtraUserControl, IGridDuck
    {
        public GridControl gridControl1 = new GridControl();
        public GridView gridView1 = new GridView();

        /// <summary>
        /// Numbers the rows; the Delete key deletes the selected ones, as in gridCache.
        /// </summary>
        protected gridDuck()
        {
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.ViewCollection.Add(gridView1);
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.IndicatorWidth = 70;
            gridView1.CustomDrawRowIndicator += (s, e) =>
            {
                if (e.Info.IsRowIndicator && e.RowHandle > -1)
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
            };
            gridView1.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete)
                    myApp.IGrid.DeleteSelectedRows();
            };
            Controls.Add(gridControl1);
        }

        public abstract void DeleteAll();
        public abstract void DeleteSelectedRows();
        public abstract void DeleteToday();
        public abstract void ExportToText();
        public abstract void ExportToXML();
        public abstract void Open();
        public abstract void RefreshGrid();
        public abstract void ShowExplorer();
        public abstract void SortByModified();

        public virtual void GroupByAccessed() { }
        public virtual void GroupByDirectory() { }
        public virtual void GroupByExpires() { }
        public virtual void GroupByModified() { }
        public virtual void GroupBySite() { }
        public virtual void ReadUsingShell() { }
        public virtual void WriteFavorites() { }

        /// <summary>
        /// The date column that FilterByDate filters.
        /// </summary>
        protected abstract string DateField { get; }

        public void ClosePreview(GridControl myGrid)
        {
            myApp.Form.Rechts = myGrid;
        }

        public void CollapseGroups()
        {
            gridView1.CollapseAllGroups();
        }

        /// <summary>
        /// The selected rows, last first, one line each with the visible cells tab-separated.
        /// </summary>
        public void CopyRows()
        {
            string myString = "";
            for (int i = gridView1.SelectedRowsCount - 1; i >= 0; i--)
            {
                int rowhandle = gridView1.GetSelectedRows()[i];
                for (int j = 0; j < gridView1.VisibleColumns.Count; j++)
                {
                    myString += gridView1.GetRowCellDisplayText(rowhandle, gridView1.VisibleColumns[j]);
                    if (j != gridView1.VisibleColumns.Count - 1) myString += "\t";
                }
                if (i != 0) myString += "\r\n";
            }
            Clipboard.SetDataObject(myString, true);
        }

        /// <summary>
        /// The Url of each selected row, last first, each followed by a tab, one a line.
        /// </summary>
        public void CopyUrls()
        {
            Clipboard.SetDataObject(string.Join("\r\n", SelectedUrls().ConvertAll(url => url + "\t").ToArray()), true);
        }

        public void ExpandGroups()
        {
            gridView1.ExpandAllGroups();
        }

        public void Filter()
        {
            gridView1.ShowFilterEditor(gridView1.FocusedColumn);
        }

        /// <summary>
        /// Filters by the week days, hours and dates chosen in frmDateTime, as gridCache does.
        /// </summary>
        public void FilterByDate()
        {
            myApp.DateTimeForm.ShowDialog();
            if (myApp.DateTimeForm.DialogResult != DialogResult.OK)
                return;
            string cs = Utils.ConvertWeekNumberInt(myApp.WeekDayInt);
            string s = cs;
            string[] days = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };
            for (int day = 0; day < 7; day++)
                s = s.Replace(day.ToString(), days[day]);
            gridView1.Columns["Weekday"].FilterInfo = new ColumnFilterInfo(cs, s);
            CriteriaOperator cri = new GroupOperator(GroupOperatorType.And,
                new BinaryOperator("Hour", myApp.FromHour, BinaryOperatorType.GreaterOrEqual),
                new BinaryOperator("Hour", myApp.ToHour, BinaryOperatorType.Less));
            gridView1.Columns["Hour"].FilterInfo = new ColumnFilterInfo(cri.ToString());
            CriteriaOperator dcri = new GroupOperator(GroupOperatorType.And,
                new BinaryOperator(DateField, myApp.fromDatum, BinaryOperatorType.GreaterOrEqual),
                new BinaryOperator(DateField, myApp.toDatum, BinaryOperatorType.Less));
            gridView1.Columns[DateField].FilterInfo = new ColumnFilterInfo(dcri.ToString());
        }

        public void Print()
        {
            gridControl1.ShowPrintPreview();
        }

        public void RemoveFilter()
        {
            gridView1.ActiveFilter.Clear();
        }

        public void RemoveGroups()
        {
            gridView1.ClearGrouping();
        }

        /// <summary>
        /// Copies the previewed file (myApp.myFileName) to the file the user chooses.
        /// </summary>
        public void SaveFile()
        {
            FileInfo myFileInfo = new FileInfo(myApp.myFileName);
            using (SaveFileDialog sd = new SaveFileDialog())
            {
                sd.RestoreDirectory = true;
                sd.FileName = myFileInfo.Name;
                if (sd.ShowDialog() == DialogResult.OK)
                    myFileInfo.CopyTo(sd.FileName, true);
            }
        }

        public void Search()
        {
            gridView1.ShowFindPanel();
        }

        public void SelectAll()
        {
            gridView1.SelectAll();
        }

        /// <summary>
        /// Adds a column; a negative visibleIndex leaves it hidden.
        /// </summary>
        protected GridColumn AddColumn(string fieldName, string caption, int visibleIndex, string dateFormat = null)
        {
            GridColumn column = new GridColumn();
            column.FieldName = fieldName;
            column.Caption = caption;
            column.Name = "col" + fieldName;
            column.Width = 150;
            if (dateFormat != null)
            {
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                column.DisplayFormat.FormatString = dateFormat;
            }
            gridView1.Columns.AddRange(new[] { column });
            column.VisibleIndex = visibleIndex;
            return column;
        }

        /// <summary>
        /// Adds the hidden Hour and Weekday columns that FilterByDate filters.
        /// </summary>
        protected void AddDateColumns()
        {
            AddColumn("Hour", "Hour", -1).UnboundExpression = string.Format("100*GetHour([{0}])+GetMinute([{0}])", DateField);
            AddColumn("Weekday", "Weekday", -1).UnboundExpression = string.Format("GetDayOfWeek([{0}])", DateField);
        }

        /// <summary>
        /// The Url cell of each selected row, last first.
        /// </summary>
        protected List<string> SelectedUrls()
        {
            List<string> urls = new List<string>();
            for (int i = gridView1.SelectedRowsCount - 1; i >= 0; i--)
                urls.Add(gridView1.GetRowCellDisplayText(gridView1.GetSelectedRows()[i], gridView1.Columns["Url"]));
            return urls;
        }

        /// <summary>
        /// Groups the rows by the column of fieldName, and shows it.
        /// </summary>
        protected void GroupBy(string fieldName)
        {
            gridView1.BeginSort();
            try
            {
                gridView1.ClearGrouping();
                gridView1.Columns.ColumnByFieldName(fieldName).GroupIndex = 0;
                gridView1.Columns.ColumnByFieldName(fieldName).Visible = true;
            }
            finally
            {
                gridView1.EndSort();
                gridView1.ExpandAllGroups();
            }
        }

        protected void SortDescending(string fieldName)
        {
            gridView1.ClearGrouping();
            gridView1.ClearSorting();
            gridView1.Columns.ColumnByFieldName(fieldName).SortOrder = ColumnSortOrder.Descending;
        }

        /// <summary>
        /// Binds the rows to the grid and tells their number in the status bar.
        /// </summary>
        protected void Show<T>(List<T> rows)
        {
            gridControl1.DataSource = null;
            gridControl1.DataSource = rows;
            myApp.Form.lblStatus.Caption = string.Format("Found {0} items.", rows.Count);
        }

        protected static void StartExplorer(string folder)
        {
            using (Process proc = new Process())
            {
                proc.StartInfo.Arguments = string.Format(@"/e,/root,{0}", folder);
                proc.StartInfo.FileName = "explorer";
                proc.Start();
            }
        }

        /// <summary>
        /// Writes one line a row to the file the user chooses.
        /// </summary>
        protected static void ExportToText<T>(IEnumerable<T> rows, Func<T, string> line)
        {
            string szFullFilePath = ShowSaveFileDialog("Text Document", "Text Files|*.txt");
            if (szFullFilePath == "")
                return;
            using (StreamWriter sw = new StreamWriter(szFullFilePath))
            {
                foreach (T row in rows)
                    sw.WriteLine(line(row));
            }
        }

        /// <summary>
        /// Writes an Item element a row, with an element of each name, under root.
        /// </summary>
        protected static void ExportToXML<T>(string root, IEnumerable<T> rows, Func<T, string[]> values, params string[] names)
        {
            string szFullFilePath = ShowSaveFileDialog("XML Document", "XML Documents|*.xml");
            if (szFullFilePath == "")
                return;
            using (XmlTextWriter myWriter = new XmlTextWriter(szFullFilePath, System.Text.Encoding.Unicode))
            {
                myWriter.WriteStartDocument();
                myWriter.WriteStartElement(root);
                foreach (T row in rows)
                {
                    myWriter.WriteStartElement("Item");
                    string[] fields = values(row);
                    for (int i = 0; i < names.Length; i++)
                        myWriter.WriteElementString(names[i], fields[i]);
                    myWriter.WriteEndElement();
                }
                myWriter.WriteEndElement();
                myWriter.WriteEndDocument();
            }
        }

        /// <summary>
        /// Reads a file written by ExportToText, chosen by the user, into rows: one row a line,
        /// made by parse from the line's tab-separated fields; nothing when the dialog is
        /// cancelled.
        /// </summary>
        protected void Open<T>(string title, List<T> rows, Func<string[], T> parse)
        {
            string filename = ShowOpenFileDialog(title);
            if (filename == "")
                return;
            rows.Clear();
            foreach (string line in File.ReadAllLines(filename))
                rows.Add(parse(line.Split('\t')));
            Show(rows);
        }

        /// <summary>
        /// The file the user chooses to write, or "" when the dialog is cancelled.
        /// </summary>
        protected static string ShowSaveFileDialog(string title, string filter)
        {
            using (SaveFileDialog myDialog = new SaveFileDialog())
            {
                myDialog.Title = string.Format("Export To {0}", title);
                myDialog.Filter = filter;
                if (myDialog.ShowDialog() == DialogResult.OK)
                    return myDialog.FileName;
            }
            return "";
        }

        protected static string ShowOpenFileDialog(string title)
        {
            using (OpenFileDialog myDialog = new OpenFileDialog())
            {
                myDialog.Title = title;
                myDialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                if (myDialog.ShowDialog() == DialogResult.OK)
                    return myDialog.FileName;
            }
            return "";
        }
    }
}
