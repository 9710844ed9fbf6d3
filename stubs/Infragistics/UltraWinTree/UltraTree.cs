// Stand-in for the Infragistics control library (Infragistics.Win.UltraWinTree): the tree on the
// Windows Forms TreeView; nodes have a key, a check state and per-node settings (check boxes).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);

    public partial class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(UltraTreeNode pNode) { TreeNode = pNode; }
        public UltraTreeNode TreeNode { get; private set; }
    }

    /// <summary>
    /// Baum.
    /// </summary>
    public partial class UltraTree : TreeView, ISupportInitialize
    {
        private readonly TreeNodesCollection mNodes;

        public UltraTree() { mNodes = new TreeNodesCollection(base.Nodes, this); }

        public new TreeNodesCollection Nodes { get { return mNodes; } }
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get; set; }
        public Override Override { get; set; } = new Override();

        public new event AfterNodeChangedEventHandler AfterCheck;

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Schaltet Kontrollkästchen ein, sobald ein Knoten sie verlangt.</summary>
        internal void KnotenstilGeändert(UltraTreeNode pKnoten)
        {
            // Once any node asks for check boxes, this stub turns them on for the whole TreeView,
            // so every node then shows one. The library shows a check box only on nodes whose
            // style asks for it.
            if (pKnoten.Override != null && pKnoten.Override.NodeStyle == NodeStyle.CheckBox && !CheckBoxes)
            {
                CheckBoxes = true;
                foreach (UltraTreeNode lKnoten in Alle(mNodes)) lKnoten.HäkchenÜbernehmen();
            }
        }

        private static IEnumerable<UltraTreeNode> Alle(TreeNodesCollection pKnoten)
        {
            foreach (UltraTreeNode lKnoten in pKnoten)
            {
                yield return lKnoten;
                foreach (UltraTreeNode lKind in Alle(lKnoten.Nodes)) yield return lKind;
            }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            UltraTreeNode lKnoten = e.Node as UltraTreeNode;
            if (lKnoten != null && AfterCheck != null) AfterCheck(this, new NodeEventArgs(lKnoten));
        }
    }

    /// <summary>Knoten des Baums.</summary>
    public partial class UltraTreeNode : TreeNode
    {
        private readonly TreeNodesCollection mNodes;
        private Override mOverride;
        private CheckState mCheckedState;
        private bool mVisible = true;

        public UltraTreeNode() { mNodes = new TreeNodesCollection(base.Nodes, null); }

        public UltraTreeNode(string pKey, string pText) : this() { Key = pKey; Text = pText; }

        public string Key { get { return Name; } set { Name = value; } }
        public new TreeNodesCollection Nodes { get { return mNodes; } }
        public bool Enabled { get; set; } = true;

        /// <summary>Sichtbarkeit; ein verborgener Knoten wird aus der Anzeige genommen.</summary>
        public bool Visible
        {
            get { return mVisible; }
            set
            {
                if (mVisible == value) return;
                mVisible = value;
                // A hidden node is taken out of its parent's collection here, so Count, indexes,
                // key lookup and enumeration skip it until it is shown again. In the library a
                // hidden node stays in Nodes.
                if (!value && TreeView != null) { mVersteckt = Parent != null ? Parent.Nodes : TreeView.Nodes; mIndex = Index; Remove(); }
                else if (value && mVersteckt != null) { mVersteckt.Insert(Math.Min(mIndex, mVersteckt.Count), this); mVersteckt = null; }
            }
        }

        private TreeNodeCollection mVersteckt;
        private int mIndex;

        public Override Override
        {
            get { return mOverride; }
            set
            {
                mOverride = value;
                UltraTree lBaum = TreeView as UltraTree;
                if (lBaum != null) lBaum.KnotenstilGeändert(this);
            }
        }

        public CheckState CheckedState
        {
            // Once check boxes are on, only Checked or Unchecked comes back here, so a node set to
            // Indeterminate reads as Unchecked. The library keeps all three states.
            get { return TreeView != null && TreeView.CheckBoxes ? (Checked ? CheckState.Checked : CheckState.Unchecked) : mCheckedState; }
            set { mCheckedState = value; Checked = value == CheckState.Checked; }
        }

        internal void HäkchenÜbernehmen() { Checked = mCheckedState == CheckState.Checked; }
    }

    /// <summary>Die Knoten eines Baums oder Knotens.</summary>
    public partial class TreeNodesCollection : IEnumerable<UltraTreeNode>, IEnumerable
    {
        private readonly TreeNodeCollection mBasis;
        private readonly UltraTree mBaum;

        internal TreeNodesCollection(TreeNodeCollection pBasis, UltraTree pBaum) { mBasis = pBasis; mBaum = pBaum; }

        public int Count { get { return mBasis.Count; } }
        public UltraTreeNode this[int pIndex] { get { return (UltraTreeNode)mBasis[pIndex]; } }

        public UltraTreeNode this[string pKey]
        {
            get { return mBasis.Cast<UltraTreeNode>().FirstOrDefault(k => k.Key == pKey); }
        }

        public UltraTreeNode Add(string pKey, string pText)
        {
            UltraTreeNode lKnoten = new UltraTreeNode(pKey, pText);
            Add(lKnoten);
            return lKnoten;
        }

        public void Add(UltraTreeNode pKnoten)
        {
            mBasis.Add(pKnoten);
            Eingefügt(pKnoten);
        }

        public void AddRange(UltraTreeNode[] pKnoten)
        {
            foreach (UltraTreeNode lKnoten in pKnoten) Add(lKnoten);
        }

        public void Clear() { mBasis.Clear(); }

        public bool Exists(string pKey) { return this[pKey] != null; }

        private static void Eingefügt(UltraTreeNode pKnoten)
        {
            UltraTree lBaum = pKnoten.TreeView as UltraTree;
            if (lBaum == null) return;
            lBaum.KnotenstilGeändert(pKnoten);
            pKnoten.HäkchenÜbernehmen();
            foreach (UltraTreeNode lKind in pKnoten.Nodes) Eingefügt(lKind);
        }

        public IEnumerator<UltraTreeNode> GetEnumerator() { return mBasis.Cast<UltraTreeNode>().ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Einstellungen eines Knotens.</summary>
    public partial class Override : Infragistics.Shared.SubObjectBase
    {
        public NodeStyle NodeStyle { get; set; }
        public int NodeSpacingBefore { get; set; }
    }
}
