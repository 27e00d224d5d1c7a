/*
 * Shows a modal dialog for the VAT code mapping, titled with the TeamSystem HUB dialect. The
 * dialog hosts the view of a MappaturaDatiPresenter resolved from the Autofac lifetime scope.
 * ExecuteCompleted is raised only when the user closes the dialog with DialogResult.OK. The
 * service registers with the event broker on construction and unregisters on Dispose, and it
 * registers each dialog form it creates. Only the synchronous Execute path is supported.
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
    public class MappaturaDatiFormService: IActionService, IDisposable
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        private IEventBroker _eventBroker;
        private ILifetimeScope _scope;

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public MappaturaDatiFormService(ILifetimeScope scope, IEventBroker eventBroker)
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

        ~MappaturaDatiFormService()
        {
            Dispose(false);
        }

        public void Execute()
        {
            // A new form is built on every call: fixed 700x500 size, centred on its parent, with
            // no maximize or minimize buttons.
            var form = new ContainerForm();
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            form.Text = "Mappatura Codici Iva - Dialetto HUB TeamSystem";
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.Width = 700;
            form.Height = 500;

            form.Icon = Properties.Resources.DorriNexAttivo;
            form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;

            // The presenter comes from the container scope, and its View is the control placed in
            // the form, docked to fill it.
            MappaturaDatiPresenter presenter = _scope.Resolve<MappaturaDatiPresenter>();
            MappaturaDatiView view = presenter.View;
            view.Dock = System.Windows.Forms.DockStyle.Fill;

            form.Controls.Add(view);

            // The form joins the broker before it is shown, so it can receive broker events while
            // the modal loop runs.
            _eventBroker.Register(form);

            // Control stays here until the dialog closes. A result other than OK, such as Cancel
            // or closing the window, ends the method without any completion event.
            if(form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs("MappaturaDatiFormService"));
            }
        }

        public Task ExecuteAsync(CancellationToken token)
        {
            // The async entry point always throws; callers must use Execute.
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
                // Only the service itself is removed from the broker; any registered form is not
                // unregistered here.
                _eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }
    }
}
