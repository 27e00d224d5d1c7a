namespace TalviTra.Controls
{
    using System;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using Lorbemex.OBRAZO.Navigator;

    /// <summary>
    /// Albero dei canali del gruppo Blog: i raggruppamenti (sottocategorie) con i loro task e i task
    /// senza raggruppamento; il Tag di ogni nodo è l'OID del task o del raggruppamento. Il clic su un
    /// task lancia TaskClicked con il task, su un raggruppamento senza argomenti (il canale predefinito).
    /// </summary>
    public class GruopLinkTaskBlogs : XtraUserControl
    {
        private static readonly Guid MenuBlog = new Guid("fcfd74e5-8e4e-43dc-9705-db3f8fac98bc");
        private readonly TreeView treeViewTask = new TreeView();

        public event TaskClickedEventHandler TaskClicked;

        public GruopLinkTaskBlogs()
        {
            this.treeViewTask.Dock = DockStyle.Fill;
            this.treeViewTask.HideSelection = false;
            this.treeViewTask.AfterSelect += new TreeViewEventHandler(treeViewTask_AfterSelect);
            this.Controls.Add(this.treeViewTask);
        }

        public TreeView TreeViewTask
        {
            get { return treeViewTask; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            Lorbemex.OBRAZO.Navigator.Menu menu = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Navigator.Menu>(MenuBlog);
            if (menu == null)
                return;
            menu.Tasks.Sorting.Add(new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending));
            this.treeViewTask.BeginUpdate();
            foreach (Task task in menu.Tasks)
            {
                TreeNode nodoTask = new TreeNode(task.Description);
                nodoTask.Tag = task.OID.ToString();
                if (task.TaskSubCategories.Count == 0)
                {
                    this.treeViewTask.Nodes.Add(nodoTask);
                    continue;
                }
                TaskSubCategory raggruppamento = (TaskSubCategory)task.TaskSubCategories[0];
                TreeNode nodoRaggruppamento = this.treeViewTask.Nodes[raggruppamento.OID.ToString()];
                if (nodoRaggruppamento == null)
                {
                    nodoRaggruppamento = this.treeViewTask.Nodes.Add(raggruppamento.OID.ToString(), raggruppamento.Description);
                    nodoRaggruppamento.Tag = raggruppamento.OID.ToString();
                }
                nodoRaggruppamento.Nodes.Add(nodoTask);
            }
            this.treeViewTask.ExpandAll();
            this.treeViewTask.EndUpdate();
        }

        private void treeViewTask_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.TaskClicked == null || e.Node == null)
                return;
            Task task = e.Node.Parent != null || e.Node.Nodes.Count == 0
                ? DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Task>(new Guid(Convert.ToString(e.Node.Tag)))
                : null;
            this.TaskClicked(this, task == null ? null : new TaskClickedEventArgs(task));
        }
    }
}
