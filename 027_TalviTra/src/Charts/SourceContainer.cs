using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalviTra.Charts
{
    /// <summary>
    /// Sorgente dati di una statistica: carica i dati in background (Work sul thread di lavoro,
    /// WorkCompleted al termine) e li espone, tramite bindingSource, a griglie e grafici che la
    /// usano come DataSource.
    /// </summary>
    class SourceContainer : Component, IListSource
    {
        protected BindingSource bindingSource = new BindingSource();
        private BackgroundWorker worker;

        public event EventHandler<RefreshCompletedEventArgs> RefreshCompleted;

        public BindingSource BindingSource
        {
            get { return bindingSource; }
        }

        /// <summary>Avvia il caricamento in background; ignorato se uno è già in corso.</summary>
        public void RefreshDataAsync()
        {
            if (worker == null)
            {
                worker = new BackgroundWorker();
                worker.DoWork += Work;
                worker.RunWorkerCompleted += WorkCompleted;
            }
            if (!worker.IsBusy)
                worker.RunWorkerAsync();
        }

        protected virtual void Work(object sender, DoWorkEventArgs e)
        {
        }

        protected virtual void WorkCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            OnRefreshCompleted(new RefreshCompletedEventArgs(e.Error, e.Cancelled));
        }

        protected virtual void OnRefreshCompleted(RefreshCompletedEventArgs e)
        {
            EventHandler<RefreshCompletedEventArgs> handler = RefreshCompleted;
            if (handler != null)
                handler(this, e);
        }

        bool IListSource.ContainsListCollection
        {
            get { return false; }
        }

        IList IListSource.GetList()
        {
            return bindingSource;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (worker != null)
                    worker.Dispose();
                bindingSource.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
