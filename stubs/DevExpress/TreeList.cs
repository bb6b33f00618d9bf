// Replacement for the vendor's TreeList (DevExpress), which no registry serves: a working tree list over a
// DataView. It shows the visible columns by VisibleIndex, children (ParentFieldName = parent's KeyFieldName)
// indented under their parent with RootValue rows at the top, lookup columns by their DisplayMember and
// check columns as check boxes, on the grid stand-in (a right-click keeps the selection). Selection holds
// the selected nodes; node[field] reads and writes the row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        private readonly SmartFrame.UI.WinControls.DataGrid _grid = new SmartFrame.UI.WinControls.DataGrid();
        private readonly List<TreeListNode> _nodes = new List<TreeListNode>();
        private object _dataSource;

        public TreeList()
        {
            Columns = new TreeListColumnCollection();
            LookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
            OptionsMenu = new TreeListOptionsMenu();
            RepositoryItems = new RepositoryItemCollection();
            _grid.Name = "grid";
            _grid.Dock = DockStyle.Fill;
            // Cells can't be edited through this grid, and OptionsColumn is never read, unlike
            // DevExpress, where a tree list is editable by default.
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.RowHeadersVisible = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Controls.Add(_grid);
        }

        public int ColumnPanelRowHeight { get; set; }
        public TreeListColumnCollection Columns { get; private set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public object RootValue { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public TreeListOptionsMenu OptionsMenu { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                Bind();
            }
        }

        public int AllNodesCount
        {
            get { return _nodes.Count; }
        }

        public TreeListMultiSelection Selection
        {
            get
            {
                List<TreeListNode> selected = new List<TreeListNode>();
                foreach (DataGridViewRow row in _grid.Rows)
                    if (row.Selected) selected.Add(_nodes[row.Index]);
                return new TreeListMultiSelection(selected);
            }
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            _grid.ContextMenuStrip = ContextMenuStrip;
        }

        private void Bind()
        {
            _nodes.Clear();
            _grid.Rows.Clear();
            _grid.Columns.Clear();
            List<TreeListColumn> columns = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            foreach (TreeListColumn column in columns)
            {
                DataGridViewColumn gridColumn = column.ColumnEdit is RepositoryItemCheckEdit
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                gridColumn.Name = column.Name;
                gridColumn.HeaderText = column.Caption;
                gridColumn.Width = column.Width;
                // Columns can't be sorted by a header click, unlike the DevExpress tree list.
                gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                _grid.Columns.Add(gridColumn);
            }
            DataView view = _dataSource as DataView;
            // Only a DataView yields rows, so a DataTable, which DevExpress accepts, leaves the
            // tree empty; rows are read only when DataSource is set, and later data changes aren't
            // shown.
            if (view == null) return;
            List<DataRowView> rows = view.Cast<DataRowView>().ToList();
            AddChildren(rows, Convert.ToString(RootValue), 0, new HashSet<string>());
            foreach (TreeListNode node in _nodes)
            {
                object[] values = new object[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                    values[i] = CellValue(columns[i], node);
                _grid.Rows.Add(values);
            }
        }

        private void AddChildren(List<DataRowView> rows, string parent, int level, HashSet<string> added)
        {
            foreach (DataRowView row in rows)
            {
                string key = Convert.ToString(row[KeyFieldName]);
                if (Convert.ToString(row[ParentFieldName]) != parent || !added.Add(key)) continue;
                _nodes.Add(new TreeListNode(row.Row, level));
                AddChildren(rows, key, level + 1, added);
            }
        }

        private object CellValue(TreeListColumn column, TreeListNode node)
        {
            object value = node[column.FieldName];
            RepositoryItemLookUpEdit lookUp = column.ColumnEdit as RepositoryItemLookUpEdit;
            if (column.ColumnEdit is RepositoryItemCheckEdit)
                return value != DBNull.Value && Convert.ToBoolean(value);
            if (lookUp != null && lookUp.DataSource is IEnumerable)
            {
                foreach (object item in (IEnumerable)lookUp.DataSource)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                    if (Convert.ToString(properties[lookUp.ValueMember].GetValue(item)) == Convert.ToString(value))
                        return properties[lookUp.DisplayMember].GetValue(item);
                }
                return "";
            }
            // Nodes are always shown expanded, indented four spaces per level in the first column,
            // with none of the expand buttons DevExpress draws.
            if (column.VisibleIndex == 0)
                return new string(' ', node.Level * 4) + Convert.ToString(value);
            return value;
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here; DevExpress holds back updates between them.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TreeListMultiSelection : IEnumerable
    {
        private readonly List<TreeListNode> _nodes;

        public TreeListMultiSelection(List<TreeListNode> nodes)
        {
            _nodes = nodes;
        }

        public int Count
        {
            get { return _nodes.Count; }
        }

        public TreeListNode this[int index]
        {
            get { return _nodes[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly DataRow _row;

        public TreeListNode(DataRow row, int level)
        {
            _row = row;
            Level = level;
        }

        public int Level { get; private set; }

        public object this[object column]
        {
            get { return _row[column.ToString()]; }
            // This changes the DataRow, but the grid keeps the values it was filled with at Bind,
            // unlike DevExpress, which redraws the node.
            set { _row[column.ToString()] = value; }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn();
        }

        public string Caption { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowMoveToCustomizationForm { get; set; }
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
    }
}
