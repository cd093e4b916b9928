// Stand-in for the DevExpress Windows Forms library (not the real one): XtraGrid's GridControl
// and GridView over a DataGridView in virtual mode, with only the members that ElleNix uses.
// Rows are the DataSource's objects; a row handle is a shown row's index. Sorting works,
// grouping sorts by the grouped columns first, unbound columns compute their expression, the
// rows shown are those that meet every column's filter, and the find panel keeps the rows that
// contain its text. The filter editor shows the criteria; the print preview prints the visible
// cells' text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// GridControl and GridView keep the DataGridView in step with the data. Setting DataSource, a
    /// column's filter, sort, group or visible index, or MultiSelect calls GridView.Rebuild.
    /// Rebuild rereads the rows, sorts and filters them, then rebuilds the table's columns and row
    /// count, and hops to the UI thread through BeginInvoke when called from another thread. The
    /// table then fetches each cell on demand through CellValueNeeded, which passes through
    /// GetRowCellDisplayText and its CustomColumnDisplayText event. Inside a BeginSort/EndSort pair
    /// the counter holds off rebuilds, and EndSort then rebuilds once.
    /// </summary>
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical }

    public class GridControl : UserControl, ISupportInitialize
    {
        object dataSource;
        GridView mainView;
        internal readonly DataGridView Table;
        internal readonly TextBox FindBox;

        public GridControl()
        {
            // Cells are always read-only in this stub, so OptionsBehavior.Editable and
            // OptionsColumn.AllowEdit have no effect, although both default to true; DevExpress
            // lets such cells be edited in place.
            Table = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                BackgroundColor = SystemColors.Window
            };
            FindBox = new TextBox { Dock = DockStyle.Top, Visible = false };
            FindBox.TextChanged += (s, e) => mainView?.Rebuild();
            Controls.Add(Table);
            Controls.Add(FindBox);
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; mainView?.Rebuild(); }
        }

        public GridView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        /// <summary>Previews the visible rows as tab-separated text.</summary>
        public void ShowPrintPreview()
        {
            // DevExpress previews the grid's own printed layout through its printing library; this
            // stub prints only captions and display text as lines in the control's Font, filling
            // page after page.
            GridView view = mainView;
            List<string> lines = new List<string> { string.Join("\t", view.VisibleColumns.Select(c => c.Caption)) };
            for (int i = 0; i < view.RowCount; i++)
                lines.Add(string.Join("\t", view.VisibleColumns.Select(c => view.GetRowCellDisplayText(i, c))));
            int next = 0;
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document })
            {
                document.BeginPrint += (s, e) => next = 0;
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    for (; next < lines.Count && y < e.MarginBounds.Bottom; next++, y += Font.Height)
                        e.Graphics.DrawString(lines[next], Font, Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = next < lines.Count;
                };
                preview.ShowDialog();
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { mainView?.Rebuild(); }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    internal static class Placeholder { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() : this("", "") { }
        public ColumnFilterInfo(string filterString) : this(filterString, filterString) { }
        public ColumnFilterInfo(string filterString, string displayText)
        {
            FilterString = filterString;
            DisplayText = displayText;
        }

        public string FilterString { get; }
        public string DisplayText { get; }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn : Component
    {
        int visibleIndex = -1, groupIndex = -1;
        ColumnSortOrder sortOrder;
        ColumnFilterInfo filterInfo = new ColumnFilterInfo();
        internal GridView View;

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; } = 75;
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public ColumnGroupInterval GroupInterval { get; set; }
        public string UnboundExpression { get; set; }
        public UnboundColumnType UnboundType { get; set; }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set { filterInfo = value; View?.Rebuild(); }
        }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; View?.Rebuild(); }
        }

        /// <summary>A column is visible while its VisibleIndex is not negative; showing one puts it last.</summary>
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible)
                    return;
                VisibleIndex = value ? (View == null ? 0 : View.VisibleColumns.Count) : -1;
            }
        }

        public int GroupIndex
        {
            get { return groupIndex; }
            set { groupIndex = value; View?.Rebuild(); }
        }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; View?.Rebuild(); }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly GridView view;

        internal GridColumnCollection(GridView view) { this.view = view; }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }

        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (GridColumn column in columns)
            {
                column.View = view;
                Add(column);
            }
            view.Rebuild();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { EndInit(); }
        internal virtual void EndInit() { }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public int RowHandle { get; internal set; }
        public object Value { get; internal set; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class ViewFilter
    {
        readonly GridView view;

        internal ViewFilter(GridView view) { this.view = view; }

        /// <summary>Clears every column's filter, then shows the rows once.</summary>
        public void Clear()
        {
            view.BeginSort();
            foreach (GridColumn column in view.Columns)
                column.FilterInfo = new ColumnFilterInfo();
            view.EndSort();
        }

        public override string ToString()
        {
            return string.Join(" And ", view.Columns.Where(c => !string.IsNullOrEmpty(c.FilterInfo.FilterString)).Select(c => c.FilterInfo.FilterString));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRowCell { get; internal set; }
        public GridColumn Column { get; internal set; }
        public int RowHandle { get; internal set; } = -1;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; internal set; }
        public string DisplayText { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public int RowHandle { get; internal set; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class OptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class OptionsSelection
    {
        internal GridView View;
        bool multiSelect;

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; View.Rebuild(); }
        }
    }

    public class OptionsView
    {
        public bool ShowGroupedColumns { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : BaseView
    {
        GridControl gridControl;
        List<object> rows = new List<object>();
        int sorting;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
            OptionsSelection = new OptionsSelection { View = this };
        }

        public GridColumnCollection Columns { get; }
        public ViewFilter ActiveFilter { get; }
        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();
        public OptionsSelection OptionsSelection { get; }
        public OptionsView OptionsView { get; } = new OptionsView();
        public int IndicatorWidth { get; set; } = -1;

        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                DataGridView table = value.Table;
                table.CellValueNeeded += (s, e) => e.Value = GetRowCellDisplayText(e.RowIndex, VisibleColumns[e.ColumnIndex]);
                table.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
                table.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
                table.RowPostPaint += PaintIndicator;
                table.ColumnHeaderMouseClick += (s, e) => SortBy(VisibleColumns[e.ColumnIndex]);
            }
        }

        public List<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        public int RowCount { get { return rows.Count; } }

        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        public int[] GetSelectedRows()
        {
            if (gridControl == null)
                return new int[0];
            return gridControl.Table.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public void SelectAll()
        {
            gridControl?.Table.SelectAll();
        }

        public GridColumn FocusedColumn
        {
            get
            {
                DataGridViewCell cell = gridControl?.Table.CurrentCell;
                return cell == null ? VisibleColumns.FirstOrDefault() : VisibleColumns[cell.ColumnIndex];
            }
        }

        public void MoveFirst()
        {
            DataGridView table = gridControl?.Table;
            if (table == null || table.RowCount == 0)
                return;
            table.ClearSelection();
            table.CurrentCell = table.Rows[0].Cells[0];
            table.Rows[0].Selected = true;
        }

        /// <summary>The value of the column's field in the row, or of its unbound expression.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null || rowHandle < 0 || rowHandle >= rows.Count)
                return null;
            return FieldValue(rows[rowHandle], column);
        }

        static object FieldValue(object row, GridColumn column)
        {
            if (!string.IsNullOrEmpty(column.UnboundExpression))
                return Evaluate(column.UnboundExpression, row);
            return TypeDescriptor.GetProperties(row)[column.FieldName]?.GetValue(row);
        }

        static readonly Dictionary<string, Func<DateTime, int>> DateParts = new Dictionary<string, Func<DateTime, int>>
        {
            { "GetHour", d => d.Hour }, { "GetMinute", d => d.Minute }, { "GetDayOfWeek", d => (int)d.DayOfWeek }
        };

        /// <summary>
        /// An unbound expression on the row: a sum of products of whole numbers and date parts
        /// of its fields, such as 100*GetHour([F])+GetMinute([F]); null where a field has no date.
        /// </summary>
        static object Evaluate(string expression, object row)
        {
            // DevExpress evaluates its whole expression language here; this stub reads only sums
            // of products of whole numbers and GetHour, GetMinute or GetDayOfWeek calls, and other
            // text throws from int.Parse or the dictionary lookup.
            int sum = 0;
            foreach (string term in expression.Split('+'))
            {
                int product = 1;
                foreach (string factor in term.Split('*').Select(f => f.Trim()))
                {
                    Match call = Regex.Match(factor, @"^(\w+)\(\[(.+)\]\)$");
                    if (!call.Success)
                    {
                        product *= int.Parse(factor, CultureInfo.InvariantCulture);
                        continue;
                    }
                    object date = TypeDescriptor.GetProperties(row)[call.Groups[2].Value]?.GetValue(row);
                    if (!(date is DateTime))
                        return null;
                    product *= DateParts[call.Groups[1].Value]((DateTime)date);
                }
                sum += product;
            }
            return sum;
        }

        /// <summary>
        /// Whether the row meets a column's filter: "[C] In (a, b, ...)", or conditions "[C] op v"
        /// joined by And, with numbers and #yyyy-MM-dd HH:mm:ss# dates. A row whose column has
        /// no value meets no condition.
        /// </summary>
        bool Meets(object row, string filter)
        {
            Match list = Regex.Match(filter, @"^\[(.+?)\] In \((.*)\)$");
            if (list.Success)
            {
                object value = FieldValue(row, Columns[list.Groups[1].Value]);
                return list.Groups[2].Value.Split(',').Any(v => v.Trim().Length > 0 && Compare(value, v.Trim()) == 0);
            }
            foreach (string condition in filter.Trim('(', ')').Split(new[] { " And " }, StringSplitOptions.None))
            {
                Match match = Regex.Match(condition, @"^\[(.+?)\] (>=|<=|<>|=|<|>) (.+)$");
                int? order = Compare(FieldValue(row, Columns[match.Groups[1].Value]), match.Groups[3].Value);
                if (order == null || !Holds(match.Groups[2].Value, order.Value))
                    return false;
            }
            return true;
        }

        /// <summary>The order of value to the criteria's text of a number or a date; null for no value.</summary>
        static int? Compare(object value, string text)
        {
            if (value == null)
                return null;
            if (text.StartsWith("#"))
                return ((DateTime)value).CompareTo(DateTime.ParseExact(text.Trim('#'), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
            return Convert.ToDecimal(value).CompareTo(decimal.Parse(text, CultureInfo.InvariantCulture));
        }

        static bool Holds(string sign, int order)
        {
            switch (sign)
            {
                case "=": return order == 0;
                case "<>": return order != 0;
                case "<": return order < 0;
                case "<=": return order <= 0;
                case ">": return order > 0;
                default: return order >= 0;
            }
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs
            {
                Column = column, RowHandle = rowHandle, Value = value, DisplayText = column.DisplayFormat.Format(value)
            };
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            GridHitInfo info = new GridHitInfo();
            if (gridControl == null)
                return info;
            DataGridView.HitTestInfo hit = gridControl.Table.HitTest(point.X, point.Y);
            info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
            info.RowHandle = hit.RowIndex;
            if (hit.ColumnIndex >= 0)
                info.Column = VisibleColumns[hit.ColumnIndex];
            return info;
        }

        public void ClearSorting()
        {
            BeginSort();
            Columns.ForEach(c => c.SortOrder = ColumnSortOrder.None);
            EndSort();
        }

        public void ClearGrouping()
        {
            BeginSort();
            Columns.ForEach(c => c.GroupIndex = -1);
            EndSort();
        }

        public void BeginSort() { sorting++; }

        public void EndSort()
        {
            sorting--;
            Rebuild();
        }

        /// <summary>
        /// Empty in this stub, which draws no group rows; DevExpress expands every group row.
        /// </summary>
        public void ExpandAllGroups() { }

        /// <summary>
        /// Empty in this stub; DevExpress collapses every group row.
        /// </summary>
        public void CollapseAllGroups() { }

        /// <summary>Shows the columns' filter criteria.</summary>
        public void ShowFilterEditor(GridColumn column)
        {
            // DevExpress opens a dialog in which the user builds and changes the filter; this stub
            // ignores column and only shows the criteria text in a message box, changing nothing.
            string filter = ActiveFilter.ToString();
            MessageBox.Show(filter.Length == 0 ? "No filter." : filter, "Filter");
        }

        public void ShowFindPanel()
        {
            if (gridControl == null)
                return;
            gridControl.FindBox.Visible = true;
            gridControl.FindBox.Focus();
        }

        void SortBy(GridColumn column)
        {
            ColumnSortOrder order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginSort();
            Columns.ForEach(c => c.SortOrder = ColumnSortOrder.None);
            column.SortOrder = order;
            EndSort();
        }

        internal override void EndInit() { Rebuild(); }

        /// <summary>Reads the rows from the DataSource again, sorted, and shows those that meet the filters.</summary>
        internal void Rebuild()
        {
            if (sorting > 0 || gridControl == null)
                return;
            if (gridControl.InvokeRequired)
            {
                gridControl.BeginInvoke(new Action(Rebuild));
                return;
            }
            rows = gridControl.DataSource is IEnumerable ? ((IEnumerable)gridControl.DataSource).Cast<object>().ToList() : new List<object>();
            // Grouped columns only lead the sort order here. DevExpress also gathers rows under
            // group rows with their own row handles, hides grouped columns from the headers unless
            // ShowGroupedColumns is set, and applies GroupInterval and GroupFormat; this stub does
            // none of this.
            IEnumerable<GridColumn> keys = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                .Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None));
            IOrderedEnumerable<object> sorted = null;
            foreach (GridColumn key in keys)
            {
                GridColumn column = key;
                Func<object, object> value = row => { object v = FieldValue(row, column); return v is string ? ((string)v).ToLowerInvariant() : v; };
                bool descending = column.SortOrder == ColumnSortOrder.Descending;
                sorted = sorted == null
                    ? (descending ? rows.OrderByDescending(value, Comparer<object>.Default) : rows.OrderBy(value, Comparer<object>.Default))
                    : (descending ? sorted.ThenByDescending(value, Comparer<object>.Default) : sorted.ThenBy(value, Comparer<object>.Default));
            }
            if (sorted != null)
                rows = sorted.ToList();
            List<string> filters = Columns.Select(c => c.FilterInfo.FilterString).Where(f => !string.IsNullOrEmpty(f)).ToList();
            rows = rows.Where(row => filters.All(filter => Meets(row, filter))).ToList();
            List<GridColumn> visible = VisibleColumns;
            string find = gridControl.FindBox.Visible ? gridControl.FindBox.Text : "";
            if (find.Length > 0)
                rows = rows.Where(row => visible.Any(c => c.DisplayFormat.Format(FieldValue(row, c)).IndexOf(find, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
            DataGridView table = gridControl.Table;
            table.RowCount = 0;
            table.Columns.Clear();
            foreach (GridColumn column in visible)
            {
                DataGridViewColumn shown = new DataGridViewTextBoxColumn { HeaderText = column.Caption, Width = column.Width, SortMode = DataGridViewColumnSortMode.Programmatic };
                if (column.AppearanceCell.Options.UseForeColor)
                    shown.DefaultCellStyle.ForeColor = column.AppearanceCell.ForeColor;
                if (column.AppearanceCell.Options.UseFont)
                    shown.DefaultCellStyle.Font = column.AppearanceCell.Font;
                if (column.SortOrder != ColumnSortOrder.None)
                    shown.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                table.Columns.Add(shown);
            }
            table.MultiSelect = OptionsSelection.MultiSelect;
            if (IndicatorWidth > 0)
                table.RowHeadersWidth = IndicatorWidth;
            table.RowCount = table.Columns.Count == 0 ? 0 : rows.Count;
            table.ClearSelection();
            table.Invalidate();
        }

        void PaintIndicator(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs { RowHandle = e.RowIndex };
            args.Info.IsRowIndicator = true;
            CustomDrawRowIndicator?.Invoke(this, args);
            if (!string.IsNullOrEmpty(args.Info.DisplayText))
                e.Graphics.DrawString(args.Info.DisplayText, gridControl.Table.Font, Brushes.Black, e.RowBounds.Left + 18, e.RowBounds.Top + 4);
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public int RowIndex { get; set; }
    }
}
