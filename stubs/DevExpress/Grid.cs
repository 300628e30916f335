// Stand-in for the DevExpress WinForms suite, written from this project's calls: no registry
// serves the suite. DevExpress.XtraGrid: a grid over a DataGridView that shows a list of objects
// by the columns' field names, groups rows by one column and selects rows with check boxes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    /// <summary>What grid and tree columns share: the bound field, caption, width and place among the visible columns.</summary>
    public abstract class DataColumnBase : Component
    {
        bool _visible;
        int _visibleIndex = -1;
        protected DataColumnBase() { Width = 75; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                _visibleIndex = value ? int.MaxValue : -1;
                OnLayoutChanged();
            }
        }
        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set { _visibleIndex = value; _visible = value >= 0; OnLayoutChanged(); }
        }
        protected abstract void OnLayoutChanged();

        /// <summary>The value of a field of a row object, or null when the row has no such property.</summary>
        public static object GetValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var property = TypeDescriptor.GetProperties(row)[fieldName];
            return property == null ? null : property.GetValue(row);
        }

        /// <summary>The text a cell shows for a value: an image combo's description, the display format, or the value itself.</summary>
        public static string GetDisplayText(RepositoryItem edit, FormatInfo format, object value)
        {
            var combo = edit as RepositoryItemImageComboBox;
            if (combo != null) return combo.GetDescription(value);
            return format == null ? Convert.ToString(value) : format.Format(value);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn() { AllowEdit = AllowFocus = AllowSize = ShowCaption = true; }
        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowShowHide { get; set; }
        public bool AllowSize { get; set; }
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class GridColumn : DataColumnBase
    {
        public GridColumn() { OptionsColumn = new OptionsColumn(); DisplayFormat = new FormatInfo(); }
        internal GridView View { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public int ImageIndex { get; set; }
        protected override void OnLayoutChanged() { if (View != null) View.Populate(); }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly GridView _view;
        internal GridColumnCollection(GridView view) { _view = view; }
        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (var column in columns) { column.View = _view; Add(column); }
            _view.Populate();
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>A group row: its caption and the handles of the data rows under it.</summary>
    public class GridGroupRowInfo
    {
        public GridGroupRowInfo(string text) { Text = text; DataRowHandles = new List<int>(); }
        public string Text { get; private set; }
        public List<int> DataRowHandles { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }

    public class GridOptionsBehavior
    {
        public GridOptionsBehavior() { Editable = true; }
        public bool Editable { get; set; }
        /// <summary>
        /// Ignored in this stub, where every group row's data rows are always shown, while
        /// DevExpress shows groups collapsed unless this is set.
        /// </summary>
        public bool AutoExpandAllGroups { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowQuickHideColumns { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
    }

    public class GridOptionsView
    {
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        /// <summary>
        /// Ignored here; DevExpress shows a group panel above the rows when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowIndicator { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
    }

    public class GridViewAppearances
    {
        public GridViewAppearances() { EvenRow = new AppearanceObject(); HorzLine = new AppearanceObject(); Empty = new AppearanceObject(); }
        public AppearanceObject EvenRow { get; private set; }
        public AppearanceObject HorzLine { get; private set; }
        public AppearanceObject Empty { get; private set; }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs mouse, int rowHandle) : base(mouse.Button, mouse.Clicks, mouse.X, mouse.Y, mouse.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = new AppearanceObject();
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>
    /// Shows the grid control's list: data rows have handles 0..DataRowCount-1 in display order, group
    /// rows (GroupCount 1 groups by the first sorted column) have negative handles.
    /// </summary>
    public class GridView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        GridControl _grid;
        List<object> _rows = new List<object>();
        readonly List<GridGroupRowInfo> _groups = new List<GridGroupRowInfo>();
        readonly List<int> _displayHandles = new List<int>();
        readonly HashSet<object> _selected = new HashSet<object>();
        object _source;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new List<GridColumnSortInfo>();
            Appearance = new GridViewAppearances();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsSelection = new GridOptionsSelection();
            OptionsView = new GridOptionsView();
        }

        public GridColumnCollection Columns { get; private set; }
        public List<GridColumnSortInfo> SortInfo { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public object Images { get; set; }
        public int RowHeight { get; set; }
        public int GroupCount { get; set; }

        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event EventHandler DoubleClick;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler RowCountChanged;

        public GridControl GridControl
        {
            get { return _grid; }
            set
            {
                if (_grid == value) return;
                _grid = value;
                if (value == null) return;
                value.MainView = this;
                var table = value.Table;
                table.CellMouseDown += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0) table.CurrentCell = table.Rows[e.RowIndex].Cells[e.ColumnIndex]; };
                table.CellMouseClick += Table_CellMouseClick;
                table.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && DoubleClick != null) DoubleClick(this, EventArgs.Empty); };
                table.CellFormatting += Table_CellFormatting;
                table.Paint += Table_Paint;
                Populate();
            }
        }

        bool CheckBoxes { get { return OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; } }
        /// <summary>
        /// Only one column is ever grouped by here, and SortInfo entries after the first don't
        /// order the rows, while DevExpress can group by several columns and sorts data rows by its
        /// sort columns.
        /// </summary>
        GridColumn GroupColumn { get { return GroupCount > 0 && SortInfo.Count > 0 ? SortInfo[0].Column : null; } }

        public object DataSource { get { return _grid == null ? null : _grid.DataSource; } }
        public int DataRowCount { get { return _rows.Count; } }
        public object GetRow(int rowHandle) { return rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null; }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public int FocusedRowHandle
        {
            get
            {
                var row = _grid == null ? null : _grid.Table.CurrentRow;
                return row == null || row.Index >= _displayHandles.Count ? InvalidRowHandle : _displayHandles[row.Index];
            }
            set
            {
                int index = _displayHandles.IndexOf(value);
                if (index >= 0 && _grid.Table.Columns.Count > 0) _grid.Table.CurrentCell = _grid.Table.Rows[index].Cells[_grid.Table.Columns.Count - 1];
            }
        }

        IEnumerable<int> DataHandles(int rowHandle)
        {
            if (rowHandle >= 0) return rowHandle < _rows.Count ? new[] { rowHandle } : new int[0];
            int group = -rowHandle - 1;
            return group < _groups.Count ? _groups[group].DataRowHandles : new List<int>();
        }
        public bool IsRowSelected(int rowHandle)
        {
            var handles = DataHandles(rowHandle).ToList();
            return handles.Count > 0 && handles.All(h => _selected.Contains(_rows[h]));
        }
        public void SelectRow(int rowHandle) { ChangeSelection(rowHandle, true); }
        public void UnselectRow(int rowHandle) { ChangeSelection(rowHandle, false); }
        void ChangeSelection(int rowHandle, bool select)
        {
            foreach (var h in DataHandles(rowHandle))
                if (select) _selected.Add(_rows[h]); else _selected.Remove(_rows[h]);
            ShowSelection();
            if (SelectionChanged != null)
                SelectionChanged(this, new SelectionChangedEventArgs(rowHandle));
        }
        /// <summary>The selected rows in display order, group rows whose data rows are all selected among them.</summary>
        public int[] GetSelectedRows() { return _displayHandles.Where(IsRowSelected).ToArray(); }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        void ShowSelection()
        {
            if (_grid == null || !CheckBoxes) return;
            for (int i = 0; i < _displayHandles.Count; i++) _grid.Table.Rows[i].Cells[0].Value = IsRowSelected(_displayHandles[i]);
        }

        internal void Populate()
        {
            if (_grid == null) return;
            var table = _grid.Table;
            int focused = FocusedRowHandle;
            var source = _grid.DataSource;
            if (!ReferenceEquals(source, _source)) { _selected.Clear(); _source = source; }
            // A source that isn't IEnumerable, such as a DataTable (an IListSource), gives no rows
            // here, while DevExpress shows a DataTable's rows; the list is also copied once, so
            // later changes to a BindingList show only on the next RefreshDataSource, while
            // DevExpress follows ListChanged.
            var list = source is IEnumerable ? ((IEnumerable)source).Cast<object>().ToList() : new List<object>();
            int oldCount = _rows.Count;
            var groupColumn = GroupColumn;
            // Rows are ordered by the text of the grouping value, so 10 and 9 come out as 10 then
            // 9 when ascending, while DevExpress orders by the values themselves.
            _rows = groupColumn == null ? list : list.OrderBy(o => Convert.ToString(DataColumnBase.GetValue(o, groupColumn.FieldName)), StringComparer.CurrentCulture).ToList();
            if (groupColumn != null && SortInfo[0].SortOrder == ColumnSortOrder.Descending) _rows.Reverse();
            _selected.IntersectWith(_rows);

            var columns = Columns.Where(c => c.Visible && c != groupColumn).OrderBy(c => c.VisibleIndex).ToList();
            table.Rows.Clear();
            table.Columns.Clear();
            if (RowHeight > 0) table.RowTemplate.Height = RowHeight;
            if (CheckBoxes) table.Columns.Add(new DataGridViewCheckBoxColumn { Width = 28, AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
            foreach (var column in columns)
            {
                var image = column.ColumnEdit is RepositoryItemPictureEdit || ComboImages(column) != null;
                DataGridViewColumn dgvColumn = image ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                dgvColumn.DefaultCellStyle.NullValue = image ? null : string.Empty;
                dgvColumn.HeaderText = column.OptionsColumn.ShowCaption ? column.Caption : string.Empty;
                dgvColumn.Tag = column;
                // Header clicks never sort in this stub, while DevExpress sorts by a column when
                // its header is clicked unless sorting is turned off.
                dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvColumn.Width = column.Width;
                dgvColumn.FillWeight = Math.Max(1, column.Width);
                if (column.OptionsColumn.FixedWidth) dgvColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                table.Columns.Add(dgvColumn);
            }
            table.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? Appearance.EvenRow.BackColor : Color.Empty;
            table.BackgroundColor = Appearance.Empty.BackColor.A == 255 ? Appearance.Empty.BackColor : Color.White;

            _groups.Clear();
            _displayHandles.Clear();
            for (int i = 0; i < _rows.Count; i++)
            {
                if (groupColumn != null)
                {
                    var key = Convert.ToString(DataColumnBase.GetValue(_rows[i], groupColumn.FieldName));
                    var text = groupColumn.Caption + ": " + key;
                    if (_groups.Count == 0 || _groups[_groups.Count - 1].Text != text)
                    {
                        _groups.Add(new GridGroupRowInfo(text));
                        AddTableRow(table, -_groups.Count, columns, null);
                    }
                    _groups[_groups.Count - 1].DataRowHandles.Add(i);
                }
                AddTableRow(table, i, columns, _rows[i]);
            }
            ShowSelection();
            FocusedRowHandle = focused;
            table.Invalidate();
            if (oldCount != _rows.Count && RowCountChanged != null) RowCountChanged(this, EventArgs.Empty);
        }

        /// <summary>The images of a column's image combo; a combo without images shows its items' text.</summary>
        static object ComboImages(GridColumn column)
        {
            var combo = column.ColumnEdit as RepositoryItemImageComboBox;
            return combo == null ? null : combo.LargeImages ?? combo.SmallImages;
        }

        void AddTableRow(DataGridView table, int handle, List<GridColumn> columns, object row)
        {
            var values = new List<object>();
            if (CheckBoxes) values.Add(false);
            foreach (var column in columns)
            {
                object value = DataColumnBase.GetValue(row, column.FieldName);
                if (column.ColumnEdit is RepositoryItemPictureEdit) values.Add(RepositoryItemPictureEdit.ToImage(value));
                else if (ComboImages(column) != null) values.Add(row == null ? null : ((RepositoryItemImageComboBox)column.ColumnEdit).GetImage(value));
                else values.Add(row == null ? null : DataColumnBase.GetDisplayText(column.ColumnEdit, column.DisplayFormat, value));
            }
            int index = table.Rows.Add(values.ToArray());
            _displayHandles.Add(handle);
            if (row != null) return;
            var groupRow = table.Rows[index];
            groupRow.DefaultCellStyle.Font = new Font(table.Font, FontStyle.Bold);
            groupRow.DefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
            int textCell = CheckBoxes ? 1 : 0;
            if (textCell < groupRow.Cells.Count && !(groupRow.Cells[textCell] is DataGridViewImageCell))
                groupRow.Cells[textCell].Value = _groups[-handle - 1].Text;
            else if (textCell + 1 < groupRow.Cells.Count)
                groupRow.Cells[textCell + 1].Value = _groups[-handle - 1].Text;
        }

        void Table_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _displayHandles.Count) return;
            int handle = _displayHandles[e.RowIndex];
            if (CheckBoxes && e.ColumnIndex == 0 && e.Button == MouseButtons.Left)
            {
                if (handle >= 0 || OptionsSelection.ShowCheckBoxSelectorInGroupRow == DefaultBoolean.True)
                    ChangeSelection(handle, !IsRowSelected(handle));
            }
            if (RowClick != null) RowClick(this, new RowClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta), handle));
        }

        void Table_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (RowCellStyle == null || e.RowIndex < 0 || e.RowIndex >= _displayHandles.Count) return;
            var column = _grid.Table.Columns[e.ColumnIndex].Tag as GridColumn;
            int handle = _displayHandles[e.RowIndex];
            if (column == null || handle < 0) return;
            var args = new RowCellStyleEventArgs(handle, column, DataColumnBase.GetValue(_rows[handle], column.FieldName));
            RowCellStyle(this, args);
            if (!args.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = args.Appearance.ForeColor;
            if (!args.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = args.Appearance.BackColor;
            if (args.Appearance.Font != null) e.CellStyle.Font = args.Appearance.Font;
        }

        void Table_Paint(object sender, PaintEventArgs e)
        {
            var image = _grid.BackgroundImage;
            if (image == null || _rows.Count > 0 || Appearance.Empty.BackColor.A == 255) return;
            var table = _grid.Table;
            e.Graphics.DrawImage(image, (table.Width - image.Width) / 2, (table.Height - image.Height) / 2, image.Width, image.Height);
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class NavigatorButton
    {
        public NavigatorButton() { Visible = true; }
        public bool Visible { get; set; }
    }

    public class NavigatorButtons
    {
        public NavigatorButtons() { Append = new NavigatorButton(); CancelEdit = new NavigatorButton(); Edit = new NavigatorButton(); EndEdit = new NavigatorButton(); Remove = new NavigatorButton(); }
        public NavigatorButton Append { get; private set; }
        public NavigatorButton CancelEdit { get; private set; }
        public NavigatorButton Edit { get; private set; }
        public NavigatorButton EndEdit { get; private set; }
        public NavigatorButton Remove { get; private set; }
    }

    public class ControlNavigator
    {
        public ControlNavigator() { Buttons = new NavigatorButtons(); }
        public NavigatorButtons Buttons { get; private set; }
    }

    public class GridControl : Control, ISupportInitialize
    {
        object _dataSource;
        BaseView _mainView;
        /// <summary>
        /// The table is always read-only, so OptionsBehavior.Editable has no effect here, unlike
        /// DevExpress, where an editable view lets cells be edited in place.
        /// </summary>
        internal readonly DataGridView Table = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            ReadOnly = true,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            RowHeadersVisible = false,
            BorderStyle = BorderStyle.None,
            CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            EditMode = DataGridViewEditMode.EditProgrammatically
        };

        public GridControl()
        {
            Controls.Add(Table);
            ViewCollection = new List<BaseView>();
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new ControlNavigator();
        }
        public List<BaseView> ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        /// <summary>
        /// No navigator is ever shown in this stub, whatever this says, while DevExpress shows a
        /// navigator bar under the grid when it is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public event EventHandler DataSourceChanged;

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                var grid = value as GridView;
                if (grid != null) grid.GridControl = this;
            }
        }
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                RefreshDataSource();
                if (DataSourceChanged != null) DataSourceChanged(this, EventArgs.Empty);
            }
        }
        public void RefreshDataSource()
        {
            var grid = _mainView as GridView;
            if (grid != null) grid.Populate();
        }
        public new bool Focus() { return Table.Focus(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { RefreshDataSource(); }
    }
}
