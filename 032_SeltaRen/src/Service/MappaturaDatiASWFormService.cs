/*
 * Opens a modal dialog that hosts the view of a presenter resolved from the Autofac lifetime
 * scope. It raises ExecuteCompleted only when the dialog closes with DialogResult.OK. The service
 * registers itself with the event broker in its constructor and unregisters in Dispose. The dialog
 * form is also registered, so broker events can reach it while it is open. Only the synchronous
 * Execute path is supported.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Appccelerate.EventBroker;
using Autofac;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using SeltaRen.Presenter;
using SeltaRen.View;
using NLog;

namespace SeltaRen.Service
{
    public class MappaturaDatiASWFormService: IActionService, IDisposable
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        private IEventBroker _eventBroker;
        private ILifetimeScope _scope;

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public MappaturaDatiASWFormService(ILifetimeScope scope, IEventBroker eventBroker)
        {
            _scope = scope;
            _eventBroker = eventBroker;
            _eventBroker.Register(this);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~MappaturaDatiASWFormService()
        {
            Dispose(false);
        }

        public void Execute()
        {
            // The form is a fixed 700x500 dialog, centred on its parent, with no maximize or
            // minimize buttons.
            var form = new ContainerForm();
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            form.Text = "Mappatura Codici Iva AssoSoftware";
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.Width = 700;
            form.Height = 500;

            form.Icon = Properties.Resources.DorriNexAttivo;
            form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;

            // Resolving through _scope lets the container construct the presenter. The control
            // hosted in the form is the presenter's own View, docked to fill it.
            MappaturaDatiASWPresenter presenter = _scope.Resolve<MappaturaDatiASWPresenter>();
            MappaturaDatiASWView view = presenter.View;
            view.Dock = System.Windows.Forms.DockStyle.Fill;

            form.Controls.Add(view);

            // Registration happens before ShowDialog so the form can receive broker events for the
            // whole time it is modal.
            _eventBroker.Register(form);

            // ShowDialog blocks until the form closes. Cancel, or any result other than OK,
            // returns without raising ExecuteCompleted, so subscribers get no notification in that
            // case.
            if(form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs("MappaturaDatiASWFormService"));
            }
        }

        public Task ExecuteAsync(CancellationToken token)
        {
            // This dialog service is synchronous only; the async entry point always throws.
            throw new NotSupportedException();
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            EventHandler<ExecuteActionCompletedEventArgs> handler = ExecuteCompleted;
            if (handler != null)
                handler(this, args);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only this service is unregistered here; this method does not unregister the
                // form.
                _eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }
    }
}
