// Stand-in for the vendor namespace Infragistics.Win.UltraWinTree (Infragistics control suite): a
// tree built on the Windows Forms TreeView whose nodes have keys; activating and checking nodes
// raise the tree's events (BeforeActivate can refuse the change).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeNode : TreeNode
    {
        public void BringIntoView() => EnsureVisible();
        public UltraTreeNode() { Nodes = new TreeNodesCollection(base.Nodes, this); }
        public UltraTreeNode(string key, string text) : this() { Key = key; Text = text; }
        public string Key { get => Name; set => Name = value; }
        public new TreeNodesCollection Nodes { get; }
        public new UltraTreeNode Parent => base.Parent as UltraTreeNode;
        public Override Override { get; } = new Override();
        public Appearance Appearance { get; set; } = new Appearance();
        /// <summary>
        /// Setting Selected to false does nothing here and the node stays selected, while the
        /// Infragistics node is deselected.
        /// </summary>
        public bool Selected { get => IsSelected; set { if (value && TreeView != null) TreeView.SelectedNode = this; } }
        public bool Expanded { get => IsExpanded; set { if (value) Expand(); else Collapse(); } }
        public CheckState CheckedState
        {
            // The three states collapse here: Indeterminate sets the box checked, and the getter
            // never returns it, while the Infragistics node keeps all three.
            get => Checked ? CheckState.Checked : CheckState.Unchecked;
            set { (TreeView as UltraTree)?.ShowChecks(); Checked = value != CheckState.Unchecked; }
        }
        public new UltraTree Control => TreeView as UltraTree;
    }

    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        readonly TreeNodeCollection nodes;
        readonly object owner;
        internal TreeNodesCollection(TreeNodeCollection nodes, object owner) { this.nodes = nodes; this.owner = owner; }
        public int Count => nodes.Count;
        public UltraTreeNode this[int i] => (UltraTreeNode)nodes[i];
        public UltraTreeNode this[string key] => nodes.ContainsKey(key) ? (UltraTreeNode)nodes[key] : null;
        public UltraTreeNode Add(string key, string text) { var n = new UltraTreeNode(key, text); Add(n); return n; }
        public UltraTreeNode Add(string key) => Add(key, key);
        public void Add(UltraTreeNode n) { nodes.Add(n); Styled(n); }
        public void AddRange(UltraTreeNode[] ns) { foreach (var n in ns) Add(n); }
        public void Remove(UltraTreeNode n) => nodes.Remove(n);
        public void Clear() => nodes.Clear();
        public bool Exists(string key) => nodes.ContainsKey(key);
        void Styled(UltraTreeNode n)
        {
            var tree = (owner as UltraTree) ?? (owner as UltraTreeNode)?.TreeView as UltraTree;
            n.Override.changed = () => { if (n.Override.NodeStyle == NodeStyle.CheckBox) (n.TreeView as UltraTree)?.ShowChecks(); };
            if (n.Override.NodeStyle == NodeStyle.CheckBox) tree?.ShowChecks();
        }
        public IEnumerator<UltraTreeNode> GetEnumerator() { foreach (TreeNode n in nodes) yield return (UltraTreeNode)n; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Override
    {
        public TipStyleNode TipStyleNode { get; set; }

        public int NodeSpacingAfter { get; set; }

        public int NodeSpacingBefore { get; set; }
        internal Action changed;
        NodeStyle nodeStyle;
        /// <summary>
        /// Only CheckBox turns boxes on here; CheckBoxTriState and OptionButton show as plain
        /// nodes, without three-state boxes or option buttons.
        /// </summary>
        public NodeStyle NodeStyle { get => nodeStyle; set { nodeStyle = value; changed?.Invoke(); } }
        public Appearance ActiveNodeAppearance { get; set; } = new Appearance();
        public Appearance NodeAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyleNode { get; set; }
        public int ItemHeight { get; set; }
        public NodeDoubleClickAction NodeDoubleClickAction { get; set; }
        public DefaultableBoolean ReserveImageSpace { get; set; }
        public SelectType SelectionType { get; set; }
        public ShowExpansionIndicator ShowExpansionIndicator { get; set; }
    }

    public enum TipStyleNode { Default, Show, Hide }

    public enum NodeStyle { Default, Standard, CheckBox, CheckBoxTriState, OptionButton }

    public class UltraTree : TreeView, ISupportInitialize
    {
        public Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; }
        bool refusing;
        public UltraTree() { Nodes = new TreeNodesCollection(base.Nodes, this); HideSelection = false; }
        public new TreeNodesCollection Nodes { get; }
        public Override Override { get; set; } = new Override();
        public UltraTreeNode ActiveNode { get => SelectedNode as UltraTreeNode; set => SelectedNode = value; }
        public new UltraTreeNode TopNode { get => base.TopNode as UltraTreeNode; set { if (value != null) { value.EnsureVisible(); base.TopNode = value; } } }
        public UltraTreeNode GetNodeByKey(string key)
        {
            var found = base.Nodes.Find(key, true);
            return found.Length > 0 ? found[0] as UltraTreeNode : null;
        }
        /// <summary>
        /// CheckBoxes is a whole-tree setting of the base TreeView, so one node styled CheckBox
        /// shows boxes on every node; in Infragistics, NodeStyle applies to each node on its own.
        /// </summary>
        internal void ShowChecks() { if (!CheckBoxes) CheckBoxes = true; }

        public event BeforeNodeChangedEventHandler BeforeActivate, BeforeCheck;
        public event AfterNodeChangedEventHandler AfterActivate, AfterCheck;

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (refusing || e.Cancel || !(e.Node is UltraTreeNode n)) return;
            var ce = new CancelableNodeEventArgs(n);
            BeforeActivate?.Invoke(this, ce);
            e.Cancel = ce.Cancel;
        }
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (e.Node is UltraTreeNode n) AfterActivate?.Invoke(this, new NodeEventArgs(n));
        }
        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            base.OnBeforeCheck(e);
            if (e.Cancel || !(e.Node is UltraTreeNode n)) return;
            var ce = new CancelableNodeEventArgs(n);
            BeforeCheck?.Invoke(this, ce);
            e.Cancel = ce.Cancel;
        }
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Node is UltraTreeNode n) AfterCheck?.Invoke(this, new NodeEventArgs(n));
        }

        public bool AllowKeyboardSearch { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Color NodeConnectorColor { get; set; }
        public NodeConnectorStyle NodeConnectorStyle { get; set; }
        public new Scrollbar Scrollable { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node) { TreeNode = node; }
        public UltraTreeNode TreeNode { get; }
    }
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
}
