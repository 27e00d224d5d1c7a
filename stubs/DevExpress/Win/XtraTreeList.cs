// Sostituisce l'albero di DevExpress.XtraTreeList con il TreeView WinForms: AppendNode aggiunge un
// nodo (testo: il primo valore) sotto il padre dato, FocusedNode è il nodo selezionato e
// AfterFocusNode segnala il cambio di selezione; le immagini di stato vengono da StateImageList.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode Nodo;

        internal TreeListNode(object[] values) { Values = values; Nodo = new TreeNode(Convert.ToString(values != null && values.Length > 0 ? values[0] : null)) { Tag = this }; }

        public object[] Values { get; private set; }
        public object Tag { get; set; }
        public int StateImageIndex { get { return Nodo.ImageIndex; } set { Nodo.ImageIndex = value; Nodo.SelectedImageIndex = value; } }
        public TreeListNode ParentNode => Nodo.Parent?.Tag as TreeListNode;
        public bool Expanded { get { return Nodo.IsExpanded; } set { if (value) Nodo.Expand(); else Nodo.Collapse(); } }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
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

    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }

    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; }

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class TreeListNodes : Collection<TreeListNode> { }

    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView _albero = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private ImageList _stateImageList;

        public TreeList()
        {
            Controls.Add(_albero);
            _albero.AfterSelect += (s, e) => AfterFocusNode?.Invoke(this, new NodeEventArgs(e.Node?.Tag as TreeListNode));
            _albero.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        /// <summary>I nodi di primo livello.</summary>
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public object StateImageList
        {
            get { return _stateImageList; }
            set { _stateImageList = value as ImageList; _albero.ImageList = _stateImageList; }
        }

        public event NodeEventHandler AfterFocusNode;

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var nodo = new TreeListNode(nodeData as object[] ?? new[] { nodeData });
            if (parentNode == null) { _albero.Nodes.Add(nodo.Nodo); Nodes.Add(nodo); }
            else parentNode.Nodo.Nodes.Add(nodo.Nodo);
            return nodo;
        }

        public TreeListNode FocusedNode
        {
            get { return _albero.SelectedNode?.Tag as TreeListNode; }
            set { _albero.SelectedNode = value?.Nodo; }
        }

        public void ExpandAll() { _albero.ExpandAll(); }

        public void ClearNodes() { _albero.Nodes.Clear(); Nodes.Clear(); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
