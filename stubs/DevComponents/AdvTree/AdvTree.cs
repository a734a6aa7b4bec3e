// Stand-in for the DotNetBar control suite, written from the project's callers.
//
// AdvTree hosts a TreeView, docked to fill it, and mirrors its Node objects into it: every
// Node owns one TreeNode (whose Tag is the Node), and adding a Node to a NodeCollection adds
// that TreeNode to the matching TreeNodeCollection. Node.Expanded is kept on the Node and
// applied to the TreeNode whenever the node is in a tree, so it may be set before the node or
// its children are added; expanding or collapsing in the view updates it. Clicking a node
// with the mouse, or selecting one with the keyboard, raises NodeClick.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    /// <summary>A tree control. Its top-level nodes are in <see cref="Nodes"/>.</summary>
    public class AdvTree : Control
    {
        private readonly TreeView _view;
        private readonly NodeCollection _nodes;

        /// <summary>Creates an empty tree.</summary>
        public AdvTree()
        {
            _view = new TreeView
            {
                Dock = DockStyle.Fill,
                HideSelection = false
            };
            _view.NodeMouseClick += View_NodeMouseClick;
            _view.AfterSelect += View_AfterSelect;
            _view.AfterExpand += View_AfterExpandOrCollapse;
            _view.AfterCollapse += View_AfterExpandOrCollapse;
            Controls.Add(_view);
            _nodes = new NodeCollection(this);
        }

        /// <summary>Raised when a node is clicked with the mouse or selected with the keyboard.</summary>
        public event EventHandler<TreeNodeMouseEventArgs> NodeClick;

        /// <summary>The top-level nodes.</summary>
        public NodeCollection Nodes
        {
            get { return _nodes; }
        }

        /// <summary>The selected node, or null. Set it to a node of this tree, or to null.</summary>
        public Node SelectedNode
        {
            get { return _view.SelectedNode == null ? null : _view.SelectedNode.Tag as Node; }
            set { _view.SelectedNode = value == null ? null : value.TreeNode; }
        }

        internal TreeView View
        {
            get { return _view; }
        }

        /// <summary>Raises <see cref="NodeClick"/>.</summary>
        protected virtual void OnNodeClick(TreeNodeMouseEventArgs e)
        {
            EventHandler<TreeNodeMouseEventArgs> handler = NodeClick;
            if (handler != null)
                handler(this, e);
        }

        private void View_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Node node = e.Node == null ? null : e.Node.Tag as Node;
            if (node != null)
                OnNodeClick(new TreeNodeMouseEventArgs(node));
        }

        private void View_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Mouse selection is reported by NodeMouseClick; report keyboard selection here.
            if (e.Action != TreeViewAction.ByKeyboard)
                return;
            Node node = e.Node == null ? null : e.Node.Tag as Node;
            if (node != null)
                OnNodeClick(new TreeNodeMouseEventArgs(node));
        }

        private void View_AfterExpandOrCollapse(object sender, TreeViewEventArgs e)
        {
            Node node = e.Node == null ? null : e.Node.Tag as Node;
            if (node != null)
                node.SetExpandedFromView(e.Node.IsExpanded);
        }
    }

    /// <summary>A node of an <see cref="AdvTree"/>.</summary>
    public class Node
    {
        private readonly TreeNode _treeNode;
        private readonly NodeCollection _nodes;
        private bool _expanded;

        /// <summary>Creates a node showing <paramref name="text"/>, with no children.</summary>
        public Node(string text)
        {
            _treeNode = new TreeNode(text ?? string.Empty) { Tag = this };
            _nodes = new NodeCollection(this);
        }

        /// <summary>The text shown for the node.</summary>
        public string Text
        {
            get { return _treeNode.Text; }
            set { _treeNode.Text = value ?? string.Empty; }
        }

        /// <summary>Any value the caller wants to keep with the node.</summary>
        public object Tag { get; set; }

        /// <summary>Whether the node's children are shown. May be set before the node is in a tree.</summary>
        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                _expanded = value;
                ApplyExpanded();
            }
        }

        /// <summary>The node's children.</summary>
        public NodeCollection Nodes
        {
            get { return _nodes; }
        }

        /// <summary>The node this node is a child of, or null for a top-level or unattached node.</summary>
        public Node Parent { get; internal set; }

        internal TreeNode TreeNode
        {
            get { return _treeNode; }
        }

        /// <summary>The collection the node is in, or null.</summary>
        internal NodeCollection Owner { get; set; }

        internal void SetExpandedFromView(bool expanded)
        {
            _expanded = expanded;
        }

        /// <summary>Makes the TreeNode's state match <see cref="Expanded"/>, if it is in a tree.</summary>
        internal void ApplyExpanded()
        {
            if (_treeNode.TreeView == null)
                return;
            if (_expanded && !_treeNode.IsExpanded)
                _treeNode.Expand();
            else if (!_expanded && _treeNode.IsExpanded)
                _treeNode.Collapse(true);
        }

        /// <summary>Applies <see cref="Expanded"/> to this node and all its descendants.</summary>
        internal void ApplyExpandedRecursive()
        {
            ApplyExpanded();
            for (int i = 0; i < _nodes.Count; i++)
                _nodes[i].ApplyExpandedRecursive();
        }
    }

    /// <summary>The child nodes of a <see cref="Node"/>, or the top-level nodes of an <see cref="AdvTree"/>.</summary>
    public class NodeCollection : IEnumerable<Node>
    {
        private readonly List<Node> _list = new List<Node>();
        private readonly Node _ownerNode;
        private readonly AdvTree _ownerTree;

        internal NodeCollection(Node ownerNode)
        {
            _ownerNode = ownerNode;
        }

        internal NodeCollection(AdvTree ownerTree)
        {
            _ownerTree = ownerTree;
        }

        /// <summary>The number of nodes.</summary>
        public int Count
        {
            get { return _list.Count; }
        }

        /// <summary>The node at <paramref name="index"/>.</summary>
        public Node this[int index]
        {
            get { return _list[index]; }
        }

        /// <summary>
        /// Appends <paramref name="node"/>, first taking it out of any collection it is already in.
        /// Returns its index in this collection.
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="node"/> is null.</exception>
        /// <exception cref="InvalidOperationException">The node would become its own descendant.</exception>
        public int Add(Node node)
        {
            if (node == null)
                throw new ArgumentNullException(nameof(node));
            for (Node n = _ownerNode; n != null; n = n.Parent)
            {
                if (n == node)
                    throw new InvalidOperationException("A node cannot be added below itself.");
            }

            if (node.Owner != null)
                node.Owner.Remove(node);

            _list.Add(node);
            node.Owner = this;
            node.Parent = _ownerNode;
            ViewNodes.Add(node.TreeNode);

            node.ApplyExpandedRecursive();
            if (_ownerNode != null)
                _ownerNode.ApplyExpanded();
            return _list.Count - 1;
        }

        /// <summary>Removes every node.</summary>
        public void Clear()
        {
            foreach (Node node in _list)
            {
                node.Owner = null;
                node.Parent = null;
            }
            _list.Clear();
            ViewNodes.Clear();
        }

        /// <summary>Enumerates the nodes in order.</summary>
        public IEnumerator<Node> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void Remove(Node node)
        {
            if (!_list.Remove(node))
                return;
            node.TreeNode.Remove();
            node.Owner = null;
            node.Parent = null;
        }

        private TreeNodeCollection ViewNodes
        {
            get { return _ownerNode != null ? _ownerNode.TreeNode.Nodes : _ownerTree.View.Nodes; }
        }
    }

    /// <summary>Data for <see cref="AdvTree.NodeClick"/>: the node concerned.</summary>
    public class TreeNodeMouseEventArgs : EventArgs
    {
        /// <summary>Creates event data for <paramref name="node"/>.</summary>
        public TreeNodeMouseEventArgs(Node node)
        {
            Node = node;
        }

        /// <summary>The node that was clicked or selected.</summary>
        public Node Node { get; private set; }
    }
}
