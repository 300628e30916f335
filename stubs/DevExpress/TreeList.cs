// Stand-in for the DevExpress WinForms suite, written from this project's calls: no registry
// serves the suite. DevExpress.XtraTreeList: a tree of the rows of a list, keyed by KeyFieldName
// and ParentFieldName, shown in a DataGridView with check boxes and image-combo cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList.ViewInfo
{
    /// <summary>Where the parts of a node's first cell lie, from the cell's left edge.</summary>
    public static class NodeCellLayout
    {
        public const int Indent = 16;
        public static int GlyphLeft(int level) { return 2 + level * Indent; }
        public static int CheckLeft(int level) { return GlyphLeft(level) + Indent; }
        public static int ImageLeft(int level, bool checkBoxes) { return CheckLeft(level) + (checkBoxes ? Indent + 2 : 0); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public TreeListOptionsColumn() { AllowEdit = true; }
        public bool AllowEdit { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowMoveToCustomizationForm { get; set; }
        /// <summary>
        /// Every column is built as not sortable whatever AllowSort says, unlike DevExpress, where
        /// clicking the header of a column that allows sorting sorts the tree by it.
        /// </summary>
        public bool AllowSort { get; set; }
        public bool FixedWidth { get; set; }
    }

    public class TreeListColumn : DataColumnBase
    {
        public TreeListColumn() { OptionsColumn = new TreeListOptionsColumn(); }
        internal TreeList Tree { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        /// <summary>
        /// MinWidth is stored but never passed to the grid column in this stub, while DevExpress
        /// keeps a column from being narrowed below it.
        /// </summary>
        public int MinWidth { get; set; }
        protected override void OnLayoutChanged() { if (Tree != null) Tree.ShowNodes(); }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        readonly TreeList _tree;
        internal TreeListColumnCollection(TreeList tree) { _tree = tree; }
        public new void AddRange(IEnumerable<TreeListColumn> columns)
        {
            foreach (var column in columns) { column.Tree = _tree; Add(column); }
            _tree.ShowNodes();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : List<TreeListNode> { }

    public class TreeListNode
    {
        CheckState _state;
        internal TreeListNode(TreeList tree, object row) { TreeList = tree; Row = row; Nodes = new TreeListNodes(); }
        internal object Row { get; private set; }
        public TreeList TreeList { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        /// <summary>
        /// Setting Expanded only stores the flag here, and the grid changes only when ShowNodes
        /// next runs; in DevExpress the node expands or collapses on screen at once.
        /// </summary>
        public bool Expanded { get; set; }
        public CheckState CheckState { get { return _state; } set { _state = value; TreeList.Invalidate(true); } }
        public bool Checked { get { return _state == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public object GetValue(string fieldName) { return DataColumnBase.GetValue(Row, fieldName); }

        /// <summary>Writes a field of the node's row object and shows the new value.</summary>
        public void SetValue(string fieldName, object value)
        {
            var property = TypeDescriptor.GetProperties(Row)[fieldName];
            if (property == null) return;
            if (value != null && !property.PropertyType.IsInstanceOfType(value)) value = Convert.ChangeType(value, property.PropertyType);
            property.SetValue(Row, value);
            TreeList.UpdateRow(this);
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class TreeListOptionsBehavior
    {
        public bool AllowRecursiveNodeChecking { get; set; }
    }

    public class TreeListOptionsView
    {
        public TreeListOptionsView() { ShowHorzLines = ShowVertLines = true; }
        public bool ShowCheckBoxes { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowVertLines { get; set; }
    }

    public class TreeListAppearances
    {
        public TreeListAppearances() { Caption = new AppearanceObject(); HeaderPanel = new AppearanceObject(); Row = new AppearanceObject(); SelectedRow = new AppearanceObject(); }
        public AppearanceObject Caption { get; private set; }
        public AppearanceObject HeaderPanel { get; private set; }
        public AppearanceObject Row { get; private set; }
        /// <summary>
        /// Only the Row and HeaderPanel fonts reach the grid in this stub; Caption and SelectedRow
        /// are never read, unlike DevExpress, which paints selected rows with SelectedRow.
        /// </summary>
        public AppearanceObject SelectedRow { get; private set; }
    }

    public class TreeList : Control, ISupportInitialize
    {
        readonly DataGridView _table = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            ReadOnly = true,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            RowHeadersVisible = false,
            BackgroundColor = Color.White,
            BorderStyle = System.Windows.Forms.BorderStyle.None,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            EditMode = DataGridViewEditMode.EditProgrammatically
        };
        readonly List<TreeListNode> _shown = new List<TreeListNode>();
        List<TreeListColumn> _visibleColumns = new List<TreeListColumn>();
        object _dataSource;

        public TreeList()
        {
            Nodes = new TreeListNodes();
            Columns = new TreeListColumnCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsView = new TreeListOptionsView();
            Appearance = new TreeListAppearances();
            Appearance.Row.Changed += (s, e) => { if (Appearance.Row.Font != null) _table.DefaultCellStyle.Font = Appearance.Row.Font; };
            Appearance.HeaderPanel.Changed += (s, e) => { if (Appearance.HeaderPanel.Font != null) _table.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font; };
            Controls.Add(_table);
            _table.CellPainting += Table_CellPainting;
            _table.CellMouseClick += Table_CellMouseClick;
            _table.CurrentCellChanged += (s, e) =>
            {
                var cell = _table.CurrentCell;
                if (cell == null || cell.RowIndex >= _shown.Count) return;
                FocusedNode = _shown[cell.RowIndex];
                FocusedColumn = _visibleColumns[cell.ColumnIndex];
            };
        }

        public TreeListNodes Nodes { get; private set; }
        public TreeListColumnCollection Columns { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListAppearances Appearance { get; private set; }
        /// <summary>
        /// BorderStyle is stored but has no effect in this stub, since the grid is built with no
        /// border, while DevExpress draws the border this property names.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public string ImageIndexFieldName { get; set; } = "ImageIndex";
        public object SelectImageList { get; set; }
        /// <summary>
        /// Assigning FocusedNode or FocusedColumn only stores the value here and moves no selection
        /// in the grid, unlike DevExpress, which focuses and selects that node or column.
        /// </summary>
        public TreeListNode FocusedNode { get; set; }
        public TreeListColumn FocusedColumn { get; set; }
        public event NodeEventHandler AfterCheckNode;
        public event CancelEventHandler ShowingEditor;

        public object DataSource { get { return _dataSource; } set { _dataSource = value; RefreshDataSource(); } }

        IEnumerable<TreeListNode> AllNodes(IEnumerable<TreeListNode> nodes)
        {
            foreach (var node in nodes)
            {
                yield return node;
                foreach (var child in AllNodes(node.Nodes)) yield return child;
            }
        }
        public List<TreeListNode> GetAllCheckedNodes() { return AllNodes(Nodes).Where(n => n.Checked).ToList(); }
        public void ExpandAll() { foreach (var node in AllNodes(Nodes)) node.Expanded = true; ShowNodes(); }

        /// <summary>Builds the nodes again from the data source; a node keeps its check state and expansion by its key.</summary>
        public void RefreshDataSource()
        {
            var kept = new Dictionary<object, TreeListNode>();
            foreach (var node in AllNodes(Nodes))
            {
                var key = node.GetValue(KeyFieldName);
                if (key != null) kept[key] = node;
            }
            Nodes.Clear();
            var rows = _dataSource is IEnumerable ? ((IEnumerable)_dataSource).Cast<object>().ToList() : new List<object>();
            var byKey = new Dictionary<object, TreeListNode>();
            var created = new List<TreeListNode>();
            foreach (var row in rows)
            {
                var node = new TreeListNode(this, row);
                var key = node.GetValue(KeyFieldName);
                TreeListNode old;
                if (key != null && kept.TryGetValue(key, out old)) { node.CheckState = old.CheckState; node.Expanded = old.Expanded; }
                if (key != null) byKey[key] = node;
                created.Add(node);
            }
            foreach (var node in created)
            {
                var parentKey = node.GetValue(ParentFieldName);
                TreeListNode parent;
                if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && parent != node)
                {
                    node.ParentNode = parent;
                    parent.Nodes.Add(node);
                }
                else Nodes.Add(node);
            }
            ShowNodes();
        }

        internal void ShowNodes()
        {
            _visibleColumns = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            _table.Rows.Clear();
            _table.Columns.Clear();
            foreach (var column in _visibleColumns)
            {
                var dgvColumn = new DataGridViewTextBoxColumn { HeaderText = column.Caption, Width = column.Width, FillWeight = Math.Max(1, column.Width), SortMode = DataGridViewColumnSortMode.NotSortable };
                if (column.OptionsColumn.FixedWidth) dgvColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                _table.Columns.Add(dgvColumn);
            }
            // Either line option turns on every cell border, so horizontal and vertical lines
            // cannot be shown apart as DevExpress allows.
            _table.CellBorderStyle = OptionsView.ShowHorzLines || OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None;
            _shown.Clear();
            if (_visibleColumns.Count == 0) return;
            foreach (var node in Nodes) AddShown(node);
        }
        void AddShown(TreeListNode node)
        {
            _shown.Add(node);
            _table.Rows.Add(_visibleColumns.Select(c => (object)CellText(node, c)).ToArray());
            if (node.Expanded) foreach (var child in node.Nodes) AddShown(child);
        }
        string CellText(TreeListNode node, TreeListColumn column)
        {
            return DataColumnBase.GetDisplayText(column.ColumnEdit, null, node.GetValue(column.FieldName));
        }
        internal void UpdateRow(TreeListNode node)
        {
            int index = _shown.IndexOf(node);
            if (index < 0) return;
            for (int i = 0; i < _visibleColumns.Count; i++) _table.Rows[index].Cells[i].Value = CellText(node, _visibleColumns[i]);
        }

        void Table_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 0 || e.RowIndex >= _shown.Count) return;
            var node = _shown[e.RowIndex];
            var g = e.Graphics;
            var bounds = e.CellBounds;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
                g.FillRectangle(back, bounds);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            int mid = bounds.Y + bounds.Height / 2;
            if (node.Nodes.Count > 0)
            {
                var box = new Rectangle(bounds.X + NodeCellLayout.GlyphLeft(node.Level) + 3, mid - 4, 8, 8);
                g.DrawRectangle(Pens.Gray, box);
                g.DrawLine(Pens.Black, box.X + 2, mid, box.Right - 2, mid);
                if (!node.Expanded) g.DrawLine(Pens.Black, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
            }
            if (OptionsView.ShowCheckBoxes)
            {
                var check = new Rectangle(bounds.X + NodeCellLayout.CheckLeft(node.Level), mid - 6, 13, 13);
                if (node.CheckState == CheckState.Indeterminate) ControlPaint.DrawMixedCheckBox(g, check, ButtonState.Checked);
                else ControlPaint.DrawCheckBox(g, check, node.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            }
            int x = bounds.X + NodeCellLayout.ImageLeft(node.Level, OptionsView.ShowCheckBoxes);
            var index = node.GetValue(ImageIndexFieldName);
            var image = index == null ? null : ImageCollection.GetImage(SelectImageList, Convert.ToInt32(index));
            if (image != null) { g.DrawImage(image, x, mid - 8, 16, 16); x += 18; }
            TextRenderer.DrawText(g, Convert.ToString(e.Value), e.CellStyle.Font, new Rectangle(x, bounds.Y, Math.Max(0, bounds.Right - x), bounds.Height),
                selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        void Table_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= _shown.Count || e.Button != MouseButtons.Left) return;
            var node = _shown[e.RowIndex];
            var column = _visibleColumns[e.ColumnIndex];
            FocusedNode = node;
            FocusedColumn = column;
            if (e.ColumnIndex == 0)
            {
                int glyph = NodeCellLayout.GlyphLeft(node.Level), check = NodeCellLayout.CheckLeft(node.Level);
                if (e.X >= glyph && e.X < check && node.Nodes.Count > 0) { node.Expanded = !node.Expanded; ShowNodes(); }
                else if (OptionsView.ShowCheckBoxes && e.X >= check && e.X < check + NodeCellLayout.Indent) CheckByUser(node);
                return;
            }
            var combo = column.ColumnEdit as RepositoryItemImageComboBox;
            if (combo == null || !column.OptionsColumn.AllowEdit) return;
            var args = new CancelEventArgs();
            // ShowingEditor is raised only for image-combo columns after the first, as this stub
            // has no other in-place editor; DevExpress raises it before opening the editor of any
            // editable cell.
            if (ShowingEditor != null) ShowingEditor(this, args);
            if (args.Cancel) return;
            var menu = new ContextMenuStrip();
            foreach (var item in combo.Items)
            {
                var value = item.Value;
                menu.Items.Add(item.Description, null, (s, a) => node.SetValue(column.FieldName, value));
            }
            var cell = _table.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            menu.Show(_table, new Point(cell.Left, cell.Bottom));
        }

        /// <summary>
        /// A click on a node's check box: the node toggles, with recursive checking its descendants take
        /// its state and each ancestor becomes checked, unchecked or indeterminate from its children;
        /// then AfterCheckNode is raised for the node.
        /// </summary>
        void CheckByUser(TreeListNode node)
        {
            var state = node.Checked ? CheckState.Unchecked : CheckState.Checked;
            node.CheckState = state;
            if (OptionsBehavior.AllowRecursiveNodeChecking)
            {
                foreach (var child in AllNodes(node.Nodes)) child.CheckState = state;
                for (var parent = node.ParentNode; parent != null; parent = parent.ParentNode)
                {
                    var states = parent.Nodes.Select(n => n.CheckState).Distinct().ToList();
                    parent.CheckState = states.Count == 1 ? states[0] : CheckState.Indeterminate;
                }
            }
            if (AfterCheckNode != null) AfterCheckNode(this, new NodeEventArgs(node));
            _table.Invalidate();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ShowNodes(); }
    }
}
