/*
 * Opens the document acquisition screen as a modal dialog. Execute builds a fixed-width
 * ContainerForm, resolves a presenter from the Autofac lifetime scope, docks the presenter's view
 * inside the form and registers the form with the event broker. ExecuteCompleted is raised only
 * when the dialog closes with OK. The service registers itself with the broker when it is
 * constructed and unregisters only through an explicit Dispose call.
 */
using Appccelerate.EventBroker;
using Autofac;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using SeltaRen.Presenter;
using SeltaRen.Properties;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Threading;
using System.Data.Entity;
using Lorbemex.OBRAZO.DorriNex.Data;
using SeltaRen.View;


namespace SeltaRen.Service
{
    public class AcquisisciDocumentiFormService : IActionService, IDisposable
    {
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();
        private ILifetimeScope _scope;
        private IEventBroker _eventBroker;
        /// <summary>
        /// Configuration is kept as an async lazy value; none of the shown methods reads it.
        /// </summary>
        private AsyncLazy<ITSHubConfiguration> _configuration;

        public AcquisisciDocumentiFormService(ILifetimeScope scope, IEventBroker eventbroker, AsyncLazy<ITSHubConfiguration> configuration)
        {
            _scope = scope;
            _eventBroker = eventbroker;
            _eventBroker.Register(this);

            _configuration = configuration;
            _logger.Trace("initialized.");
        }

        ~AcquisisciDocumentiFormService()
        {
            // Dispose(false) skips the disposing branch, so unregistering from the broker happens
            // only through Dispose().
            Dispose(false);
        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Execute()
        {
            var form = new ContainerForm
            {
                StartPosition = FormStartPosition.CenterParent,
                Text = "Acquisisci documenti",
                MaximizeBox = false,
                MinimizeBox = false,
                ControlBox = false,
                Width = 1000,
                Icon = Resources.DorriNexAttivo
            };

            // The presenter comes from the scope passed in, on each call of Execute.
            var presenter = _scope.Resolve<AcquisisciDocumentiPresenter>();

            var view = presenter.View;
            view.Dock = DockStyle.Fill;

            form.Controls.Add(view);

            // Registering the form lets broker events reach it while the dialog is open.
            _eventBroker.Register(form);

            // ShowDialog blocks until the form closes; any other result, such as Cancel, raises no
            // completion event.
            if (form.ShowDialog() == DialogResult.OK)
            {
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs("AcquisisciDocumentiFormService", null, false));
            }
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // Copying the handler to a local means a subscriber removed between the null check and
            // the call cannot cause a null invocation.
            EventHandler<ExecuteActionCompletedEventArgs> handler = ExecuteCompleted;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        public Task ExecuteAsync(CancellationToken token)
        {
            throw new NotImplementedException();
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit Dispose path touches the broker, because during finalization other
            // managed objects may already have been finalized.
            if (disposing)
            {
                _eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }
    }
}
