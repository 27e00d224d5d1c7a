namespace TalviTra.Controls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Lorbemex.OBRAZO.Navigator;

    /// <summary>
    /// Contenuto di un gruppo della barra di navigazione: i collegamenti ai task del menu e, sotto,
    /// la griglia delle ricerche ("Trova ...") del gruppo.
    /// </summary>
    public class GroupLinkTask : XtraUserControl
    {
        private readonly FlowLayoutPanel panelTasks = new FlowLayoutPanel();
        private readonly GridControl findGrid = new GridControl();
        private readonly GridView findView = new GridView();

        public event TaskClickedEventHandler TaskClicked;
        public event TaskClickedEventHandler FindTaskClicked;

        public GroupLinkTask()
        {
            this.panelTasks.Dock = DockStyle.Fill;
            this.panelTasks.FlowDirection = FlowDirection.TopDown;
            this.panelTasks.WrapContents = false;
            this.panelTasks.AutoScroll = true;

            GridColumn colonnaDescrizione = new GridColumn();
            colonnaDescrizione.Caption = "Ricerche";
            colonnaDescrizione.FieldName = "Description";
            colonnaDescrizione.Visible = true;
            colonnaDescrizione.VisibleIndex = 0;
            this.findView.Columns.Add(colonnaDescrizione);
            this.findView.OptionsBehavior.Editable = false;
            this.findGrid.MainView = this.findView;
            this.findGrid.Dock = DockStyle.Bottom;
            this.findGrid.Height = 120;
            this.findView.DoubleClick += new EventHandler(findGrid_DoubleClick);

            this.Controls.Add(this.panelTasks);
            this.Controls.Add(this.findGrid);
        }

        /// <summary>Griglia delle ricerche del gruppo (la sorgente è data da chi crea il controllo).</summary>
        public GridControl FindGrid
        {
            get { return findGrid; }
        }

        /// <summary>Un collegamento per ogni task del menu che non è una ricerca, in ordine di posizione.</summary>
        public void Initialize(Lorbemex.OBRAZO.Navigator.Menu menu)
        {
            this.panelTasks.SuspendLayout();
            this.panelTasks.Controls.Clear();
            menu.Tasks.Sorting.Add(new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending));
            foreach (Task task in menu.Tasks)
            {
                if (task.Description != null && task.Description.StartsWith("Trova "))
                    continue;

                LinkLabel link = new LinkLabel();
                link.AutoSize = true;
                link.Text = task.Description;
                link.Image = task.Image;
                link.ImageAlign = ContentAlignment.MiddleLeft;
                link.Padding = new Padding(task.Image != null ? task.Image.Width + 2 : 0, 2, 0, 2);
                link.Tag = task;
                link.LinkClicked += new LinkLabelLinkClickedEventHandler(link_LinkClicked);
                this.panelTasks.Controls.Add(link);
            }
            this.panelTasks.ResumeLayout(true);
        }

        private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.TaskClicked != null)
                this.TaskClicked(this, new TaskClickedEventArgs((Task)((Control)sender).Tag));
        }

        private void findGrid_DoubleClick(object sender, EventArgs e)
        {
            Task task = this.findView.GetFocusedRow() as Task;
            if (task != null && this.FindTaskClicked != null)
                this.FindTaskClicked(this, new TaskClickedEventArgs(task));
        }
    }
}
