using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.Navigator;

namespace TalviTra.Controls
{
    /// <summary>
    /// "Altre attività" della home della contabilità: un collegamento per ogni task del menu
    /// Contabilità che non è una ricerca; il clic lancia TaskClicked con il task.
    /// </summary>
    public class ContabilitàMoreTask : XtraUserControl
    {
        private static readonly Guid MenuContabilita = new Guid("39e43e8f-63af-420c-8f14-dd3afa88ae73");
        private readonly LabelControl MoreTasksLabel = new LabelControl();
        private readonly FlowLayoutPanel panelTasks = new FlowLayoutPanel();

        public event TaskClickedEventHandler TaskClicked;

        public ContabilitàMoreTask()
        {
            this.MoreTasksLabel.Text = "Altre attività";
            this.MoreTasksLabel.Appearance.Font = new Font("Arial", 14.25F, FontStyle.Bold);
            this.MoreTasksLabel.Dock = DockStyle.Top;
            this.panelTasks.Dock = DockStyle.Fill;
            this.panelTasks.AutoScroll = true;
            this.Controls.Add(this.panelTasks);
            this.Controls.Add(this.MoreTasksLabel);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;
            Lorbemex.OBRAZO.Navigator.Menu menu = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Navigator.Menu>(MenuContabilita);
            if (menu == null)
                return;
            menu.Tasks.Sorting.Add(new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending));
            foreach (Task task in menu.Tasks)
            {
                if (task.Description == null || task.Description.StartsWith("Trova "))
                    continue;
                LinkLabel link = new LinkLabel();
                link.AutoSize = true;
                link.Text = task.Description;
                link.Tag = task;
                link.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs args)
                {
                    if (this.TaskClicked != null)
                        this.TaskClicked(this, new TaskClickedEventArgs((Task)((Control)sender).Tag));
                };
                this.panelTasks.Controls.Add(link);
            }
        }
    }
}
