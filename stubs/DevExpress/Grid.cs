// Stand-in for the DevExpress WinForms library (commercial, not available here): the grid that
// QuadaVo uses. GridControl shows the rows of its DataSource in a System.Windows.Forms
// DataGridView, with the visible columns of its GridView; a bool column that may be edited is a
// check box column whose ticks are written to the row object at once. Row handles are indexes
// into the data source's list (the grid neither sorts nor filters).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    public class ViewFocusEventArgs : EventArgs { }
    public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);

    public class GridControl : Panel, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();
        private object dataSource;
        private BaseView mainView;
        private IList list = new object[0];
        private int focusedRow = -1;
        private bool updating;

        public GridControl()
        {
            ViewCollection = new ViewCollection();
            RepositoryItems = new RepositoryItemCollection();
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.RowHeadersWidth = 24;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellValuePushed += Grid_CellValuePushed;
            grid.CellContentClick += Grid_CellContentClick;
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.Click += Grid_Click;
            Controls.Add(grid);
        }

        public ViewCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }

        /// <summary>Raised by a grid with several views; this one has a single view.</summary>
        public event ViewFocusEventHandler FocusedViewChanged { add { } remove { } }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (mainView != null)
                    mainView.GridControl = this;
                Rebuild(false);
            }
        }

        /// <summary>A list, or a list source such as a BindingSource; the grid shows its rows.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Rebuild(true);
            }
        }

        /// <summary>Reads the rows again after the objects behind them changed.</summary>
        public void RefreshDataSource()
        {
            updating = true;
            list = ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
            if (grid.Columns.Count > 0 && grid.RowCount != list.Count)
                grid.RowCount = list.Count;
            grid.Invalidate();
            updating = false;
            SetFocusedRow(KeptRow());
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            Rebuild(false);
        }

        internal int RowCount
        {
            get { return list.Count; }
        }

        internal int FocusedRow
        {
            get { return focusedRow < list.Count ? focusedRow : -1; }
        }

        internal object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        internal void ColumnAppearanceChanged(GridColumn column)
        {
            foreach (DataGridViewColumn shown in grid.Columns)
                if (shown.Tag == column)
                    ShowCellColour(shown, column);
        }

        // The cell colour stays on the focused row as well, so that it can be seen there too.
        private static void ShowCellColour(DataGridViewColumn shown, GridColumn column)
        {
            Color colour = column.AppearanceCell.BackColor;
            shown.DefaultCellStyle.BackColor = colour;
            shown.DefaultCellStyle.SelectionBackColor = colour;
            shown.DefaultCellStyle.SelectionForeColor = colour.IsEmpty ? Color.Empty : SystemColors.ControlText;
        }

        /// <summary>
        /// Builds the shown columns from the view and reads the rows. A new data source focuses its
        /// first row; otherwise the focused row stays where it was, as far as the rows reach.
        /// </summary>
        internal void Rebuild(bool newData)
        {
            updating = true;
            list = ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
            grid.RowCount = 0;
            grid.Columns.Clear();
            GridView view = mainView as GridView;
            if (view != null)
            {
                PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(dataSource);
                List<GridColumn> shown = new List<GridColumn>();
                foreach (GridColumn column in view.Columns)
                    if (column.Visible)
                        shown.Add(column);
                shown.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
                foreach (GridColumn column in shown)
                {
                    PropertyDescriptor property = properties.Find(column.FieldName ?? "", false);
                    bool isBool = property != null && (property.PropertyType == typeof(bool) || property.PropertyType == typeof(bool?));
                    DataGridViewColumn gridColumn = isBool || column.ColumnEdit is RepositoryItemCheckEdit
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                        : new DataGridViewTextBoxColumn();
                    gridColumn.Tag = column;
                    gridColumn.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
                    // The columns share the grid's width in proportion to their widths.
                    if (column.Width > 0)
                        gridColumn.FillWeight = column.Width;
                    gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                    gridColumn.ReadOnly = property == null || property.IsReadOnly || !view.OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit;
                    if (property != null)
                        gridColumn.ValueType = property.PropertyType;
                    gridColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                    grid.Columns.Add(gridColumn);
                    ShowCellColour(gridColumn, column);
                }
            }
            if (grid.Columns.Count > 0)
                grid.RowCount = list.Count;
            int row = newData && list.Count > 0 ? 0 : KeptRow();
            if (row >= 0 && grid.Columns.Count > 0)
                grid.CurrentCell = grid.Rows[row].Cells[0];
            grid.Invalidate();
            updating = false;
            if (newData)
                focusedRow = -1;
            SetFocusedRow(row);
        }

        // The focused row as far as the rows reach, or the first row if none was focused.
        private int KeptRow()
        {
            return list.Count == 0 ? -1 : Math.Max(0, Math.Min(focusedRow, list.Count - 1));
        }

        private void SetFocusedRow(int row)
        {
            if (row == focusedRow)
                return;
            focusedRow = row;
            GridView view = mainView as GridView;
            if (view != null)
                view.RaiseFocusedRowChanged();
        }

        private static PropertyDescriptor FindProperty(object row, DataGridViewColumn gridColumn)
        {
            GridColumn column = (GridColumn)gridColumn.Tag;
            return row == null ? null : TypeDescriptor.GetProperties(row).Find(column.FieldName ?? "", false);
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            object row = GetRow(e.RowIndex);
            PropertyDescriptor property = FindProperty(row, grid.Columns[e.ColumnIndex]);
            if (property != null)
                e.Value = property.GetValue(row);
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            object row = GetRow(e.RowIndex);
            PropertyDescriptor property = FindProperty(row, grid.Columns[e.ColumnIndex]);
            object value = e.Value is DBNull ? null : e.Value;
            // An emptied cell leaves a property that cannot hold null as it was.
            if (property == null || property.IsReadOnly || (value == null && property.PropertyType.IsValueType && Nullable.GetUnderlyingType(property.PropertyType) == null))
                return;
            property.SetValue(row, value);
        }

        // A tick in a check box column is written to the row as soon as it is made.
        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                grid.EndEdit();
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!updating && grid.CurrentCell != null)
                SetFocusedRow(grid.CurrentCell.RowIndex);
        }

        private void Grid_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }
    }

    public class ViewCollection : System.Collections.ObjectModel.Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                Add(view);
        }
    }

    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
                Add(item);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow }

    public class FocusedRowChangedEventArgs : EventArgs { }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            if (GridControl != null)
                GridControl.Rebuild(false);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { Default, RowFocus }

    /// <summary>
    /// The columns and options of a grid, and its rows by handle. Only one row is selected at a
    /// time: the focused one.
    /// </summary>
    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior = new GridOptionsBehavior();
            OptionsSelection = new GridOptionsSelection();
            OptionsView = new GridOptionsView();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>Raised when the shown rows are filtered; this grid has no filter row.</summary>
        public event EventHandler ColumnFilterChanged { add { } remove { } }

        public int DataRowCount
        {
            get { return GridControl == null ? 0 : GridControl.RowCount; }
        }

        public object GetRow(int rowHandle)
        {
            return GridControl == null ? null : GridControl.GetRow(rowHandle);
        }

        public int[] GetSelectedRows()
        {
            int row = GridControl == null ? -1 : GridControl.FocusedRow;
            return row < 0 ? new int[0] : new int[] { row };
        }

        internal void RaiseFocusedRowChanged()
        {
            if (FocusedRowChanged != null)
                FocusedRowChanged(this, new FocusedRowChangedEventArgs());
        }
    }

    public class GridOptionsBehavior
    {
        public GridOptionsBehavior()
        {
            Editable = true;
        }

        public bool AutoSelectAllInEditor { get; set; }
        public bool Editable { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// A column of a GridView, bound to the row property named FieldName. AppearanceCell.BackColor
    /// colours all of its cells.
    /// </summary>
    public class GridColumn
    {
        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            DisplayFormat = new FormatInfo();
            AppearanceCell = new AppearanceObject(null);
            AppearanceCell.Changed += AppearanceCell_Changed;
        }

        internal GridView View { get; set; }

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public RepositoryItem ColumnEdit { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ColumnFilterMode FilterMode { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }

        private void AppearanceCell_Changed(object sender, EventArgs e)
        {
            if (View != null && View.GridControl != null)
                View.GridControl.ColumnAppearanceChanged(this);
        }
    }

    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
        }

        public bool AllowEdit { get; set; }
    }

    /// <summary>The columns of a view; the string indexer finds a column by its FieldName.</summary>
    public class GridColumnCollection : System.Collections.ObjectModel.Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in this)
                    if (column.FieldName == fieldName)
                        return column;
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
        }
    }
}
