/*
 * Shows a fixed-size modal dialog in which a recurrence-options view sits inside a scheduling
 * view, both resolved from the Autofac lifetime scope. ExecuteCompleted is raised only when the
 * dialog closes with OK. The service registers itself with the event broker when it is built and
 * unregisters when it is disposed.
 */
using Appccelerate.EventBroker;
using Autofac;
using Lorbemex.OBRAZO.DorriNex.UI.Presenter;
using Lorbemex.OBRAZO.DorriNex.UI.View;
using NLog;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    public class OpzioniRicorrenzaFormService : IActionService, IDisposable
    {
        private static Logger _logger = LogManager.GetCurrentClassLogger();

        private IEventBroker _eventBroker;

        private ILifetimeScope _scope;

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public OpzioniRicorrenzaFormService(ILifetimeScope scope, IEventBroker eventBroker)
        {
            this._scope = scope;
            this._eventBroker = eventBroker;
            // This registration is undone only by Dispose(true), so callers must dispose the
            // service. The finalizer path leaves the registration in place.
            this._eventBroker.Register(this);
        }

        ~OpzioniRicorrenzaFormService()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Execute()
        {
            ContainerForm frmOptions = new ContainerForm();
            frmOptions.StartPosition = FormStartPosition.CenterParent;
            frmOptions.Text = "Opzioni ricorrenza";
            frmOptions.MaximizeBox = false;
            frmOptions.MinimizeBox = false;
            frmOptions.Width = 580;
            frmOptions.Height = 450;
            frmOptions.FormBorderStyle = FormBorderStyle.FixedDialog;
            var pianificapresenter = _scope.Resolve<PianificaPresenter>();
            var pianifica = pianificapresenter.View;

            var presenter = _scope.Resolve<OpzioniRicorrenzaPresenter>();
            var resourceView = presenter.View;


            // The cancel button comes from the scheduling view, so Escape closes the dialog
            // through that button.
            frmOptions.CancelButton = pianificapresenter.View.SimpleButtonAnnulla;

            // The recurrence view is nested in the scheduling view, and only the outer view is
            // docked to fill the form.
            pianifica.AddOpzioniRicorrenzaView(resourceView);
            pianifica.Dock = DockStyle.Fill;
            frmOptions.Controls.Add(pianifica);
            _eventBroker.Register(frmOptions);
            // ShowDialog blocks until the form closes. Any result other than OK, including Cancel,
            // raises no event.
            if (frmOptions.ShowDialog() == DialogResult.OK)
                this.OnExecuteCompleted(new ExecuteActionCompletedEventArgs("OpzioniRicorrenzaFormService", null, false));

        }

        /// <summary>
        /// The dialog is modal, so the asynchronous run is the synchronous one.
        /// </summary>
        public Task ExecuteAsync(CancellationToken token)
        {
            Execute();
            return Task.FromResult(true);
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // Copying the delegate to a local keeps a subscriber that detaches after the null
            // check from causing a null call.
            EventHandler<ExecuteActionCompletedEventArgs> handler = this.ExecuteCompleted;
            handler?.Invoke(this, args);
        }

        protected virtual void Dispose(Boolean disposing)
        {
            // When called from the finalizer (false), neither the broker nor the logger is
            // touched.
            if (disposing)
            {
                _eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }
    }
}
