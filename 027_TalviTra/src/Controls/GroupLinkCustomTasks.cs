namespace TalviTra.Controls
{
    using System;
    using System.Windows.Forms;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using Lorbemex.OBRAZO.Legacy.ReadOnly;

    /// <summary>
    /// Albero delle estensioni della filiale corrente (le voci di menu senza funzione o con funzione
    /// personalizzata, OID 10000 e oltre): il nodo scelto è NodeSelected e TaskClicked lo segnala
    /// (con la funzione, se il nodo ne ha una).
    /// </summary>
    public class GroupLinkCustomTasks : XtraUserControl
    {
        private readonly TreeView treeViewTask = new TreeView();

        public event TaskClickedEventHandler TaskClicked;

        public GroupLinkCustomTasks()
        {
            this.Name = "GroupLinkCustomTasks";
            this.treeViewTask.Dock = DockStyle.Fill;
            this.treeViewTask.HideSelection = false;
            this.treeViewTask.NodeMouseClick += new TreeNodeMouseClickEventHandler(treeViewTask_NodeMouseClick);
            this.Controls.Add(this.treeViewTask);
        }

        public TreeNode NodeSelected
        {
            get { return this.treeViewTask.SelectedNode; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
                this.Refresh();
        }

        /// <summary>Ricarica l'albero dalle voci di menu.</summary>
        public override void Refresh()
        {
            this.treeViewTask.BeginUpdate();
            this.treeViewTask.Nodes.Clear();
            AggiungiVoci(this.treeViewTask.Nodes, null);
            this.treeViewTask.EndUpdate();
            base.Refresh();
        }

        private void AggiungiVoci(TreeNodeCollection nodi, VoceMenu padre)
        {
            GroupOperator go = new GroupOperator();
            go.OperatorType = GroupOperatorType.And;
            go.Operands.Add(new BinaryOperator("Filiale", DMTApplicationGlobals.Instance.Filiale));
            if (padre == null)
                go.Operands.Add(new NullOperator("VoceMenuPadre"));
            else
                go.Operands.Add(new BinaryOperator("VoceMenuPadre", padre));

            XPCollection<VoceMenu> voci = new XPCollection<VoceMenu>(DMTApplicationGlobals.Instance.GetSession(), go);
            voci.Sorting.Add(new SortProperty("Progressivo", DevExpress.Xpo.DB.SortingDirection.Ascending));
            foreach (VoceMenu voce in voci)
            {
                if (voce.Funzione != null && voce.Funzione.OID < 10000)
                    continue;
                TreeNode nodo = new TreeNode(voce.Menu);
                if (voce.Funzione != null)
                    nodo.Tag = voce.Funzione;
                else
                {
                    nodo.Tag = voce.OID;
                    AggiungiVoci(nodo.Nodes, voce);
                }
                nodi.Add(nodo);
            }
        }

        private void treeViewTask_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            this.treeViewTask.SelectedNode = e.Node;
            if (this.TaskClicked != null)
                this.TaskClicked(this, new TaskClickedEventArgs(e.Node.Tag as Funzione));
        }
    }
}
