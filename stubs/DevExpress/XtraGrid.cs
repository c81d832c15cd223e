// Stand-in for the DevExpress grid (GridControl, GridView, GridColumn) used by the program, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    // Shows the rows of its MainView in a DataGridView.
    public class GridControl : Control, ISupportInitialize
    {
        private BaseView mainView;
        private object dataSource;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 24,
                EnableHeadersVisualStyles = false,
                BackgroundColor = SystemColors.Window,
            };
            Controls.Add(Grid);
        }

        internal DataGridView Grid { get; }

        public DXCollection<BaseView> ViewCollection { get; } = new DXCollection<BaseView>();
        public BarManager MenuManager { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                GridView view = value as GridView;
                if (view != null)
                {
                    view.Attach(this);
                    view.Bind(dataSource);
                }
            }
        }

        // Setting it rebuilds the columns of the view at once.
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                (mainView as GridView)?.Bind(value);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        /// <summary>
        /// ShowGroupPanel, ShowAutoFilterRow and ShowGroupedColumns are only stored. No group panel
        /// or auto filter row is drawn, unlike DevExpress, where these options show those parts of
        /// the view.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupedColumns { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Summaries added here are only collected, never computed or shown, unlike DevExpress, which
    /// displays them in the group rows.
    /// </summary>
    public class GroupSummaryCollection
    {
        private readonly List<KeyValuePair<SummaryItemType, string>> items = new List<KeyValuePair<SummaryItemType, string>>();

        public void Add(SummaryItemType summaryType, string fieldName)
        {
            items.Add(new KeyValuePair<SummaryItemType, string>(summaryType, fieldName));
        }
    }

    // One GridColumn per public property of the element type of the DataSource. Grouping sorts
    // the rows by the grouped columns (in each column's SortOrder, ascending by default, stable);
    // group rows themselves are not drawn.
    // The model (columns, their display order, the row order) changes at once; the DataGridView
    // is refilled when the application is next idle or when a member needs it, because Mono is
    // slow to add and clear many rows and a DataSource change is followed by a loop of column
    // settings. The DataGridView holds its columns in display order instead of using
    // DisplayIndex, which Mono does not keep right.
    public class GridView : BaseView
    {
        private readonly List<GridColumn> columns = new List<GridColumn>();
        private readonly List<GridColumn> grouped = new List<GridColumn>();
        private readonly List<GridColumn> display = new List<GridColumn>();
        private List<object> items = new List<object>();
        private List<object> rows = new List<object>();
        private GridControl control;
        private bool pending;

        public GridView()
        {
            Columns = columns.AsReadOnly();
            GroupedColumns = grouped.AsReadOnly();
            Appearance.HeaderPanel.Changed += ApplyHeaderPanel;
        }

        public string Name { get; set; }
        public ReadOnlyCollection<GridColumn> Columns { get; }
        public ReadOnlyCollection<GridColumn> GroupedColumns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GroupSummaryCollection GroupSummary { get; } = new GroupSummaryCollection();

        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get { return control; }
            set
            {
                if (value != null && value.MainView == null) value.MainView = this;
                else Attach(value);
            }
        }

        internal void Attach(GridControl grid)
        {
            if (grid == control) return;
            if (control != null) control.Grid.MouseDoubleClick -= GridDoubleClick;
            control = grid;
            if (control == null) return;
            control.Grid.MouseDoubleClick += GridDoubleClick;
            ApplyHeaderPanel();
            Refresh();
        }

        private void GridDoubleClick(object sender, MouseEventArgs e)
        {
            DoubleClick?.Invoke(this, new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
        }

        private void ApplyHeaderPanel()
        {
            if (control != null) control.Grid.ColumnHeadersDefaultCellStyle.Alignment = Appearance.HeaderPanel.ToCellAlignment();
        }

        private static Type ElementType(object source)
        {
            if (source is Array) return source.GetType().GetElementType();
            Type enumerable = source.GetType().GetInterfaces().Concat(new[] { source.GetType() })
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable?.GetGenericArguments()[0];
        }

        internal void Bind(object source)
        {
            columns.Clear();
            grouped.Clear();
            display.Clear();
            items = (source as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
            Type type = source == null ? null : ElementType(source) ?? items.FirstOrDefault()?.GetType();
            if (type != null)
                foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    if (property.CanRead && property.GetIndexParameters().Length == 0) columns.Add(new GridColumn(this, property));
            display.AddRange(columns);
            OrderRows();
        }

        internal void OrderRows()
        {
            IEnumerable<object> ordered = items;
            if (grouped.Count > 0)
            {
                IOrderedEnumerable<object> sorted = items.OrderBy(grouped[0].GetValue, grouped[0].Comparer);
                foreach (GridColumn column in grouped.Skip(1)) sorted = sorted.ThenBy(column.GetValue, column.Comparer);
                ordered = sorted;
            }
            rows = ordered.ToList();
            Refresh();
        }

        // Asks for a refill of the DataGridView.
        private void Refresh()
        {
            if (pending || control == null) return;
            pending = true;
            Application.Idle += OnIdle;
        }

        private void OnIdle(object sender, EventArgs e) { Fill(); }

        // Brings the DataGridView up to the model if a refill is pending.
        private DataGridView Fill()
        {
            if (control == null) return null;
            DataGridView grid = control.Grid;
            if (!pending) return grid;
            pending = false;
            Application.Idle -= OnIdle;
            if (control.IsDisposed) return grid;
            grid.Rows.Clear();
            grid.Columns.Clear();
            grid.Columns.AddRange(display.Select(c => c.Column).ToArray());
            DataGridViewRow[] gridRows = new DataGridViewRow[rows.Count];
            for (int i = 0; i < rows.Count; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(grid, display.Select(c => c.GetValue(rows[i])).ToArray());
                row.Tag = rows[i];
                gridRows[i] = row;
            }
            grid.Rows.AddRange(gridRows);
            return grid;
        }

        internal int VisibleIndexOf(GridColumn column)
        {
            return column.Visible ? display.Where(c => c.Visible).ToList().IndexOf(column) : -1;
        }

        internal void MoveColumn(GridColumn column, int visibleIndex)
        {
            display.Remove(column);
            int position = display.Count, seen = 0;
            for (int i = 0; i < display.Count; i++)
                if (display[i].Visible && seen++ == visibleIndex) { position = i; break; }
            display.Insert(position, column);
            Refresh();
        }

        internal void SetGroupIndex(GridColumn column, int index)
        {
            grouped.Remove(column);
            if (index >= 0) grouped.Insert(Math.Min(index, grouped.Count), column);
            OrderRows();
        }

        // The current row, or the first row while none is current.
        public object GetFocusedRowCellValue(string fieldName)
        {
            DataGridView grid = Fill();
            DataGridViewRow row = grid?.CurrentRow ?? (grid != null && grid.Rows.Count > 0 ? grid.Rows[0] : null);
            GridColumn column = columns.FirstOrDefault(c => c.FieldName == fieldName);
            return row?.Tag == null || column == null ? null : column.GetValue(row.Tag);
        }

        // The value of the first grouped column in row rowHandle of the grouped order (0 = first row).
        public object GetGroupRowValue(int rowHandle)
        {
            if (grouped.Count == 0 || rowHandle < 0 || rowHandle >= rows.Count) return null;
            return grouped[0].GetValue(rows[rowHandle]);
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            GridHitInfo info = new GridHitInfo();
            DataGridView grid = Fill();
            if (grid == null) return info;
            DataGridView.HitTestInfo hit = grid.HitTest(pt.X, pt.Y);
            info.InRowCell = hit.Type == DataGridViewHitTestType.Cell;
            info.InRow = hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader);
            info.Column = hit.ColumnIndex >= 0 ? columns.FirstOrDefault(c => c.Column.Index == hit.ColumnIndex) : null;
            return info;
        }

        /// <summary>
        /// Does nothing in this stub, since no column filter is ever applied. In DevExpress this
        /// call removes the filters set on the columns.
        /// </summary>
        public void ClearColumnsFilter() { }

        // Back to the data order (within the groups).
        public void ClearSorting()
        {
            foreach (GridColumn column in columns) column.Column.HeaderCell.SortGlyphDirection = SortOrder.None;
            OrderRows();
        }

        public void ClearSelection() { Fill()?.ClearSelection(); }

        /// <summary>
        /// Does nothing in this stub, because group rows are never drawn and so cannot be
        /// collapsed. In DevExpress this call expands every group row.
        /// </summary>
        public void ExpandAllGroups() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRow { get; internal set; }
        public bool InRowCell { get; internal set; }
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left }

    public class OptionsColumn
    {
        private readonly DataGridViewColumn column;

        internal OptionsColumn(DataGridViewColumn column) { this.column = column; }

        public bool AllowEdit
        {
            get { return !column.ReadOnly; }
            set { column.ReadOnly = !value; }
        }
    }

    public class FormatInfo
    {
        private readonly DataGridViewColumn column;
        private FormatType formatType;
        private string formatString = string.Empty;

        internal FormatInfo(DataGridViewColumn column) { this.column = column; }

        public FormatType FormatType { get { return formatType; } set { formatType = value; Apply(); } }
        public string FormatString { get { return formatString; } set { formatString = value; Apply(); } }

        private void Apply() { column.DefaultCellStyle.Format = formatType == FormatType.None ? string.Empty : formatString; }
    }

    // Wraps the DataGridViewColumn that shows the property FieldName.
    public class GridColumn
    {
        private readonly GridView view;
        private readonly PropertyInfo property;
        private FixedStyle fixedStyle;
        private ColumnSortOrder sortOrder;

        internal GridColumn(GridView view, PropertyInfo property)
        {
            this.view = view;
            this.property = property;
            Type type = property.PropertyType;
            Column = type == typeof(bool) || type == typeof(bool?) ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
            Column.Name = property.Name;
            Column.HeaderText = property.Name;
            Column.ValueType = type;
            Column.SortMode = DataGridViewColumnSortMode.Automatic;
            OptionsColumn = new OptionsColumn(Column);
            DisplayFormat = new FormatInfo(Column);
            AppearanceCell.Changed += () =>
            {
                Column.DefaultCellStyle.BackColor = AppearanceCell.BackColor;
                Column.DefaultCellStyle.ForeColor = AppearanceCell.ForeColor;
                Column.DefaultCellStyle.Alignment = AppearanceCell.ToCellAlignment();
            };
            AppearanceHeader.Changed += () =>
            {
                Column.HeaderCell.Style.BackColor = AppearanceHeader.BackColor;
                Column.HeaderCell.Style.Alignment = AppearanceHeader.ToCellAlignment();
            };
        }

        internal DataGridViewColumn Column { get; }

        internal object GetValue(object row) { return property.GetValue(row, null); }

        // Orders the values of this column as its SortOrder asks.
        internal IComparer<object> Comparer => sortOrder == ColumnSortOrder.Descending
            ? Comparer<object>.Create((a, b) => Comparer<object>.Default.Compare(b, a)) : Comparer<object>.Default;

        public string FieldName { get { return property.Name; } }
        public OptionsColumn OptionsColumn { get; }
        public FormatInfo DisplayFormat { get; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        /// <summary>
        /// FilterMode is stored but never read, whereas in DevExpress it decides whether filtering
        /// uses cell values or display text.
        /// </summary>
        public ColumnFilterMode FilterMode { get; set; }

        public string Caption
        {
            get { return Column.HeaderText; }
            set { Column.HeaderText = value; }
        }

        public string GetCaption() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }

        public bool Visible
        {
            get { return Column.Visible; }
            set { Column.Visible = value; }
        }

        // Position among the visible columns; negative hides the column.
        public int VisibleIndex
        {
            get { return view.VisibleIndexOf(this); }
            set
            {
                Column.Visible = value >= 0;
                if (value >= 0) view.MoveColumn(this, value);
            }
        }

        public int Width
        {
            get { return Column.Width; }
            set { Column.Width = Math.Max(Column.MinimumWidth, value); }
        }

        public int MinWidth
        {
            get { return Column.MinimumWidth; }
            set { Column.MinimumWidth = Math.Max(2, value); }
        }

        public FixedStyle Fixed
        {
            get { return fixedStyle; }
            set { fixedStyle = value; Column.Frozen = value == FixedStyle.Left; }
        }

        public int GroupIndex
        {
            get { return view.GroupedColumns.IndexOf(this); }
            set { view.SetGroupIndex(this, value); }
        }

        // Direction in which the groups of this column are ordered.
        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; view.OrderRows(); }
        }
    }
}
