using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TalviTra.Controls
{
    /// <summary>
    /// Home degli acquisti (vista a elenco): i nuovi documenti d'acquisto e, sotto, le ricerche.
    /// </summary>
    public class AcquistiHome : XtraUserControl, IMenuLoadableHomeControl
    {
        private AcquistiNewTask acquistiNewTask;
        private AcquistiFindTask acquistiFindTask;

        public event TaskClickedEventHandler TaskClicked;
        public event TaskClickedEventHandler FindTaskClicked;

        public AcquistiHome()
        {
            this.acquistiNewTask = new AcquistiNewTask();
            this.acquistiFindTask = new AcquistiFindTask();
            this.SuspendLayout();
            this.acquistiFindTask.Dock = DockStyle.Bottom;
            this.acquistiFindTask.Height = 105;
            this.acquistiNewTask.Dock = DockStyle.Fill;
            this.Controls.Add(this.acquistiNewTask);
            this.Controls.Add(this.acquistiFindTask);
            this.Name = "AcquistiHome";
            this.ResumeLayout(false);

            // Le funzioni e le ricerche dei pannelli escono con questo controllo come mittente.
            this.acquistiNewTask.TaskClicked += new TaskClickedEventHandler(InternalTaskClicked);
            this.acquistiFindTask.FindTaskClicked += new TaskClickedEventHandler(acquistiFindTask_FindTaskClicked);
        }

        private void InternalTaskClicked(object sender, TaskClickedEventArgs e)
        {
            if (this.TaskClicked != null)
                TaskClicked.Invoke(this, new TaskClickedEventArgs(e.Task));
        }

        private void acquistiFindTask_FindTaskClicked(object sender, TaskClickedEventArgs e)
        {
            if (this.FindTaskClicked != null)
                FindTaskClicked.Invoke(this, new TaskClickedEventArgs(e.Task));
        }

        public string Title
        {
            get
            {
                if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
                    return string.Format("{0} - Nessuna filale selezionata", Application.ProductName);
                return string.Format("{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione, DMTApplicationGlobals.Instance.Filiale.Descrizione);
            }
        }

        #region IMenuLoadableControl Members

        Control IMenuLoadableControl.Control
        {
            get { return this; }
        }

        string IMenuLoadableControl.Name
        {
            get { return this.Name; }
        }

        System.Drawing.Size IMenuLoadableControl.Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        bool IMenuLoadableControl.Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        void IMenuLoadableControl.SuspendLayout()
        {
            base.SuspendLayout();
        }

        void IMenuLoadableControl.ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
        }
        #endregion
    }
}
