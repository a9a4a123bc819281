// Stand-in for Infragistics NetAdvantage for Windows Forms: the Infragistics.Win.UltraWinTree
// namespace, a tree on TreeView whose nodes have keys, tags and cell values of a column set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public enum NodeLayoutLabelPosition { Default, UseParentValue, None, Top, Bottom, Left, Right, LabelOnly }

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; private set; }
    }

    public class NodeLayoutInfo
    {
        public NodeLayoutLabelPosition LabelPosition { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
    }

    /// <summary>A column of a column set: the key of a node's cell.</summary>
    public class UltraTreeNodeColumn
    {
        private readonly NodeLayoutInfo m_layoutInfo = new NodeLayoutInfo();

        public string Key { get; set; }
        public object Tag { get; set; }
        public Appearance CellAppearance { get; set; }
        public NodeLayoutInfo LayoutInfo { get { return m_layoutInfo; } }
    }

    public class UltraTreeNodeColumnsCollection : IEnumerable
    {
        private readonly List<UltraTreeNodeColumn> m_columns = new List<UltraTreeNodeColumn>();

        public int Count { get { return m_columns.Count; } }
        public UltraTreeNodeColumn this[int index] { get { return m_columns[index]; } }

        public UltraTreeNodeColumn this[string key]
        {
            get
            {
                foreach (UltraTreeNodeColumn column in m_columns)
                {
                    if (String.Equals(column.Key, key, StringComparison.OrdinalIgnoreCase)) return column;
                }
                throw new ArgumentException("No column " + key, "key");
            }
        }

        public void Add(UltraTreeNodeColumn column) { m_columns.Add(column); }
        internal int IndexOf(UltraTreeNodeColumn column) { return m_columns.IndexOf(column); }
        public IEnumerator GetEnumerator() { return m_columns.GetEnumerator(); }
    }

    public class UltraTreeColumnSet
    {
        private readonly UltraTreeNodeColumnsCollection m_columns = new UltraTreeNodeColumnsCollection();

        public string Key { get; set; }
        public object Tag { get; set; }
        public UltraTreeNodeColumnsCollection Columns { get { return m_columns; } }
    }

    public class ColumnSetsCollection : IEnumerable
    {
        private readonly List<UltraTreeColumnSet> m_sets = new List<UltraTreeColumnSet>();

        public int Count { get { return m_sets.Count; } }
        public UltraTreeColumnSet this[int index] { get { return m_sets[index]; } }

        public UltraTreeColumnSet this[string key]
        {
            get
            {
                foreach (UltraTreeColumnSet set in m_sets)
                {
                    if (String.Equals(set.Key, key, StringComparison.OrdinalIgnoreCase)) return set;
                }
                throw new ArgumentException("No column set " + key, "key");
            }
        }

        public void Add(UltraTreeColumnSet set) { m_sets.Add(set); }
        public IEnumerator GetEnumerator() { return m_sets.GetEnumerator(); }
    }

    public class ColumnSettings
    {
        private readonly ColumnSetsCollection m_columnSets = new ColumnSetsCollection();

        public bool AutoGenerateColumnSets { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public NodeLayoutLabelPosition LabelPosition { get; set; }
        public ColumnSetsCollection ColumnSets { get { return m_columnSets; } }
    }

    /// <summary>Settings of a tree, a level or a node; a node's NodeAppearance colours its text.</summary>
    public class Override
    {
        private Appearance m_nodeAppearance, m_selectedNodeAppearance;
        internal UltraTreeNode Node;

        public int ColumnSetIndex { get; set; }
        public UltraTreeColumnSet ColumnSet { get; set; }
        public DefaultableBoolean HotTracking { get; set; }
        public Appearance HotTrackingNodeAppearance { get; set; }
        public DefaultableBoolean ShowColumns { get; set; }

        public Appearance NodeAppearance
        {
            get { return m_nodeAppearance ?? (NodeAppearance = new Appearance()); }
            set { Appearance.Attach(ref m_nodeAppearance, value, ApplyNodeAppearance); }
        }

        public Appearance SelectedNodeAppearance
        {
            get { return m_selectedNodeAppearance ?? (SelectedNodeAppearance = new Appearance()); }
            // SelectedNodeAppearance and HotTrackingNodeAppearance are only stored here and never
            // drawn, unlike Infragistics, which applies them to selected and hot-tracked nodes.
            set { m_selectedNodeAppearance = value; }
        }

        private void ApplyNodeAppearance(object sender, EventArgs e)
        {
            if (Node == null) return;
            Node.ForeColor = m_nodeAppearance.ForeColor;
            Node.BackColor = m_nodeAppearance.BackColor;
        }
    }

    public class NodeLevelOverridesCollection
    {
        private readonly List<Override> m_overrides = new List<Override>();
        /// <summary>
        /// Level overrides are kept but never applied to any node in this stub, unlike
        /// Infragistics, which applies them to the nodes of their level.
        /// </summary>
        public void Add(Override value) { m_overrides.Add(value); }
    }

    /// <summary>The child nodes of a tree or node, typed as UltraTreeNode.</summary>
    public class TreeNodesCollection : IEnumerable
    {
        private readonly TreeNodeCollection m_nodes;

        internal TreeNodesCollection(TreeNodeCollection nodes) { m_nodes = nodes; }

        public int Count { get { return m_nodes.Count; } }
        public UltraTreeNode this[int index] { get { return (UltraTreeNode)m_nodes[index]; } }

        public UltraTreeNode Add(UltraTreeNode node)
        {
            m_nodes.Add(node);
            return node;
        }

        public void AddRange(UltraTreeNode[] nodes) { m_nodes.AddRange(nodes); }
        public void Clear() { m_nodes.Clear(); }
        public IEnumerator GetEnumerator() { return m_nodes.GetEnumerator(); }
    }

    /// <summary>A node: Key is its name, and the cells of its column set make its text.</summary>
    public class UltraTreeNode : TreeNode
    {
        private readonly Override m_override = new Override();
        private Dictionary<UltraTreeNodeColumn, object> m_cells;

        public UltraTreeNode()
        {
            m_override.Node = this;
        }

        public UltraTreeNode(string key, string text) : this()
        {
            Name = key;
            Text = text;
        }

        public string Key { get { return Name; } set { Name = value; } }
        public Override Override { get { return m_override; } }
        public new TreeNodesCollection Nodes { get { return new TreeNodesCollection(base.Nodes); } }

        /// <summary>Selects the node without activating it: AfterActivate is not raised.</summary>
        public bool Selected
        {
            get { return TreeView != null && TreeView.SelectedNode == this; }
            set
            {
                UltraTree tree = TreeView as UltraTree;
                if (tree == null) return;
                // Selecting here also moves the active node, since both are the TreeView's
                // selected node; in Infragistics selection and the active node are separate.
                if (value) tree.SelectQuietly(this);
                else if (tree.SelectedNode == this) tree.SelectQuietly(null);
            }
        }

        public bool Expanded
        {
            get { return IsExpanded; }
            set { if (value) Expand(); else Collapse(); }
        }

        /// <summary>Sets a cell's value; the node shows its cells' values in the column set's order.</summary>
        public void SetCellValue(UltraTreeNodeColumn column, object value)
        {
            if (m_cells == null) m_cells = new Dictionary<UltraTreeNodeColumn, object>();
            m_cells[column] = value;
            List<UltraTreeNodeColumn> columns = new List<UltraTreeNodeColumn>(m_cells.Keys);
            UltraTreeColumnSet set = m_override.ColumnSet;
            if (set != null) columns.Sort(delegate (UltraTreeNodeColumn a, UltraTreeNodeColumn b) { return set.Columns.IndexOf(a).CompareTo(set.Columns.IndexOf(b)); });
            StringBuilder text = new StringBuilder();
            foreach (UltraTreeNodeColumn c in columns)
            {
                object cell = m_cells[c];
                if (cell == null || cell.ToString().Length == 0) continue;
                if (text.Length > 0) text.Append("  ");
                text.Append(cell);
            }
            Text = text.ToString();
        }
    }

    public class SelectedNodesCollection
    {
        private readonly List<UltraTreeNode> m_nodes;

        internal SelectedNodesCollection(List<UltraTreeNode> nodes) { m_nodes = nodes; }

        public int Count { get { return m_nodes.Count; } }
        public UltraTreeNode this[int index] { get { return m_nodes[index]; } }
    }

    /// <summary>A tree. The active node is the TreeView's selected node; AfterActivate follows it.</summary>
    public class UltraTree : TreeView, ISupportInitialize, UltraControlBase
    {
        private readonly ColumnSettings m_columnSettings = new ColumnSettings();
        private readonly NodeLevelOverridesCollection m_nodeLevelOverrides = new NodeLevelOverridesCollection();
        private Override m_override = new Override();

        public event AfterNodeChangedEventHandler AfterActivate;

        public ColumnSettings ColumnSettings { get { return m_columnSettings; } }
        public NodeLevelOverridesCollection NodeLevelOverrides { get { return m_nodeLevelOverrides; } }
        public new TreeNodesCollection Nodes { get { return new TreeNodesCollection(base.Nodes); } }
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get { return LineColor; } set { LineColor = value; } }

        public Override Override
        {
            get { return m_override; }
            set
            {
                m_override = value;
                // HotTracking is read only when a whole Override is assigned, so changing it on
                // the current Override later has no effect here, unlike Infragistics.
                if (value != null) HotTracking = value.HotTracking == DefaultableBoolean.True;
            }
        }

        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode as UltraTreeNode; }
            set { SelectedNode = value; }
        }

        /// <summary>
        /// This holds at most one node in this stub, as a TreeView selects one; Infragistics can
        /// select several nodes at once.
        /// </summary>
        public SelectedNodesCollection SelectedNodes
        {
            get
            {
                List<UltraTreeNode> nodes = new List<UltraTreeNode>();
                if (SelectedNode is UltraTreeNode) nodes.Add((UltraTreeNode)SelectedNode);
                return new SelectedNodesCollection(nodes);
            }
        }

        /// <summary>The node under the mouse, or null.</summary>
        public UltraTreeNode HotTrackingNode
        {
            get
            {
                Point point = PointToClient(Control.MousePosition);
                return ClientRectangle.Contains(point) ? GetNodeAt(point) as UltraTreeNode : null;
            }
        }

        private bool m_quiet;

        internal void SelectQuietly(UltraTreeNode node)
        {
            m_quiet = true;
            try { SelectedNode = node; }
            finally { m_quiet = false; }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!m_quiet && AfterActivate != null) AfterActivate(this, new NodeEventArgs(e.Node as UltraTreeNode));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
