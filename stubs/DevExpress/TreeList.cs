// Stand-in for the DevExpress WinForms library (commercial, not available here): the tree list that
// QuadaVo uses. TreeList builds its nodes from the rows of its DataSource, a row going under the
// row whose KeyFieldName value equals its ParentFieldName value, and shows them in a
// System.Windows.Forms TreeView, each node showing the field of the first visible column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs { }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeList : Panel, ISupportInitialize
    {
        private readonly TreeView tree = new TreeView();
        private readonly List<TreeListNode> rootNodes = new List<TreeListNode>();
        private object dataSource;
        private string keyFieldName = "ID";
        private string parentFieldName = "ParentID";
        private bool built;
        private bool updating;
        private TreeListNode focusedNode;

        public TreeList()
        {
            Columns = new TreeListColumnCollection();
            OptionsBehavior = new TreeListOptionsBehavior();
            Selection = new Collection<TreeListNode>();
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.AfterSelect += Tree_AfterSelect;
            tree.AfterExpand += Tree_AfterExpandOrCollapse;
            tree.AfterCollapse += Tree_AfterExpandOrCollapse;
            Controls.Add(tree);
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public Collection<TreeListNode> Selection { get; private set; }
        public string PreviewFieldName { get; set; }

        /// <summary>Raised when another node gets the focus; never with no focused node.</summary>
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; built = false; }
        }

        public string KeyFieldName
        {
            get { return keyFieldName; }
            set { keyFieldName = value; built = false; }
        }

        public string ParentFieldName
        {
            get { return parentFieldName; }
            set { parentFieldName = value; built = false; }
        }

        /// <summary>The top-level nodes.</summary>
        public IList<TreeListNode> Nodes
        {
            get
            {
                EnsureBuilt();
                return rootNodes.AsReadOnly();
            }
        }

        public TreeListNode FocusedNode
        {
            get
            {
                EnsureBuilt();
                return focusedNode;
            }
            set
            {
                EnsureBuilt();
                FocusNode(value);
            }
        }

        public void SetFocusedNode(TreeListNode node)
        {
            FocusedNode = node;
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node == null ? null : node.Record;
        }

        /// <summary>The node at this place among the nodes not hidden in a collapsed parent, or null.</summary>
        public TreeListNode GetNodeByVisibleIndex(int visibleIndex)
        {
            EnsureBuilt();
            List<TreeListNode> visible = new List<TreeListNode>();
            AddVisible(rootNodes, visible);
            return visibleIndex >= 0 && visibleIndex < visible.Count ? visible[visibleIndex] : null;
        }

        public void ExpandAll()
        {
            EnsureBuilt();
            foreach (TreeListNode node in AllNodes())
                node.Expanded = true;
        }

        /// <summary>
        /// Collapses every node except the parents of the focused node, so that the focused node
        /// stays in view and keeps the focus.
        /// </summary>
        public void CollapseAll()
        {
            EnsureBuilt();
            List<TreeListNode> keep = new List<TreeListNode>();
            for (TreeListNode parent = focusedNode == null ? null : focusedNode.ParentNode; parent != null; parent = parent.ParentNode)
                keep.Add(parent);
            foreach (TreeListNode node in AllNodes())
                if (!keep.Contains(node))
                    node.Expanded = false;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal void ShowExpanded(TreeListNode node)
        {
            if (node.ViewNode.IsExpanded == node.Expanded)
                return;
            updating = true;
            if (node.Expanded)
                node.ViewNode.Expand();
            else
                node.ViewNode.Collapse();
            updating = false;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            EnsureBuilt();
            base.OnHandleCreated(e);
        }

        private void FocusNode(TreeListNode node)
        {
            if (node == focusedNode)
                return;
            focusedNode = node;
            for (TreeListNode parent = node == null ? null : node.ParentNode; parent != null; parent = parent.ParentNode)
                parent.Expanded = true;
            updating = true;
            tree.SelectedNode = node == null ? null : node.ViewNode;
            updating = false;
            if (node != null && FocusedNodeChanged != null)
                FocusedNodeChanged(this, new FocusedNodeChangedEventArgs());
        }

        private void EnsureBuilt()
        {
            if (built)
                return;
            built = true;
            updating = true;
            rootNodes.Clear();
            focusedNode = null;
            tree.Nodes.Clear();
            List<TreeListNode> all = new List<TreeListNode>();
            Dictionary<object, TreeListNode> byKey = new Dictionary<object, TreeListNode>();
            IList list = ListBindingHelper.GetList(dataSource) as IList;
            if (list != null)
            {
                foreach (object record in list)
                {
                    TreeListNode node = new TreeListNode(this, record);
                    node.ViewNode.Text = Convert.ToString(node.GetValue(DisplayField()));
                    all.Add(node);
                    object key = node.GetValue(keyFieldName);
                    if (key != null && !byKey.ContainsKey(key))
                        byKey.Add(key, node);
                }
            }
            foreach (TreeListNode node in all)
            {
                object parentKey = node.GetValue(parentFieldName);
                TreeListNode parent;
                if (parentKey != null && byKey.TryGetValue(parentKey, out parent) && !IsInside(parent, node))
                {
                    node.ParentNode = parent;
                    parent.ChildNodes.Add(node);
                    parent.ViewNode.Nodes.Add(node.ViewNode);
                }
                else
                {
                    rootNodes.Add(node);
                    tree.Nodes.Add(node.ViewNode);
                }
            }
            updating = false;
        }

        // True when node is child or deeper of ancestor, or the same node; such a parent link
        // would make a loop, so the row stays at the top level.
        private static bool IsInside(TreeListNode node, TreeListNode ancestor)
        {
            for (TreeListNode walk = node; walk != null; walk = walk.ParentNode)
                if (walk == ancestor)
                    return true;
            return false;
        }

        /// <summary>
        /// Each node shows the text of one field only: the first visible column's field, else
        /// PreviewFieldName, else the key field. DevExpress instead shows every visible column as a
        /// cell of the node's row, and there PreviewFieldName names the text of a preview section
        /// under the row.
        /// </summary>
        private string DisplayField()
        {
            TreeListColumn first = null;
            foreach (TreeListColumn column in Columns)
                if (column.Visible && (first == null || column.VisibleIndex < first.VisibleIndex))
                    first = column;
            if (first != null)
                return first.FieldName;
            return string.IsNullOrEmpty(PreviewFieldName) ? keyFieldName : PreviewFieldName;
        }

        private static void AddVisible(List<TreeListNode> nodes, List<TreeListNode> visible)
        {
            foreach (TreeListNode node in nodes)
            {
                visible.Add(node);
                if (node.Expanded)
                    AddVisible(node.ChildNodes, visible);
            }
        }

        private List<TreeListNode> AllNodes()
        {
            List<TreeListNode> all = new List<TreeListNode>();
            Stack<TreeListNode> pending = new Stack<TreeListNode>(rootNodes);
            while (pending.Count > 0)
            {
                TreeListNode node = pending.Pop();
                all.Add(node);
                foreach (TreeListNode child in node.ChildNodes)
                    pending.Push(child);
            }
            return all;
        }

        private void Tree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!updating && e.Node != null)
                FocusNode((TreeListNode)e.Node.Tag);
        }

        private void Tree_AfterExpandOrCollapse(object sender, TreeViewEventArgs e)
        {
            if (!updating && e.Node != null)
                ((TreeListNode)e.Node.Tag).SetExpandedFromView(e.Node.IsExpanded);
        }
    }

    public class TreeListOptionsBehavior
    {
        public TreeListOptionsBehavior()
        {
            Editable = true;
        }

        /// <summary>
        /// Nothing reads Editable here, as the TreeView has no cells to edit; in DevExpress it
        /// decides whether the tree list's cells may be edited.
        /// </summary>
        public bool Editable { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>One row of a TreeList, placed under the row it names as its parent.</summary>
    public class TreeListNode
    {
        private readonly TreeList owner;
        private bool expanded;

        internal TreeListNode(TreeList owner, object record)
        {
            this.owner = owner;
            Record = record;
            ChildNodes = new List<TreeListNode>();
            ViewNode = new System.Windows.Forms.TreeNode();
            ViewNode.Tag = this;
        }

        internal object Record { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        internal List<TreeListNode> ChildNodes { get; private set; }
        internal System.Windows.Forms.TreeNode ViewNode { get; private set; }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                owner.ShowExpanded(this);
            }
        }

        /// <summary>The value of the row's field; column is a field name or a TreeListColumn.</summary>
        public object GetValue(object column)
        {
            // Only a TreeListColumn or a field name is understood here, so a column index gives
            // null; DevExpress also takes a column's index.
            DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn = column as DevExpress.XtraTreeList.Columns.TreeListColumn;
            string fieldName = treeListColumn != null ? treeListColumn.FieldName : column as string;
            if (Record == null || string.IsNullOrEmpty(fieldName))
                return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(Record).Find(fieldName, true);
            return property == null ? null : property.GetValue(Record);
        }

        internal void SetExpandedFromView(bool isExpanded)
        {
            expanded = isExpanded;
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string FieldName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Width is kept but unused, since no columns are drawn; in DevExpress it sets the column's
        /// width.
        /// </summary>
        public int Width { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
                Add(column);
        }
    }
}
