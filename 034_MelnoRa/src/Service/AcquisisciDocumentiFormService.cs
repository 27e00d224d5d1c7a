/*
 * Shows a modal dialog that hosts the view of a DocumentiADisposizionePresenter resolved from the
 * Autofac lifetime scope, and raises ExecuteCompleted only when the dialog closes with OK. The
 * service registers itself with the event broker when constructed and unregisters only in
 * Dispose(). The dialog form is registered with the broker as well. Only synchronous execution is
 * supported.
 */
using NLog;
using System;
using System.Threading.Tasks;

using Appccelerate.EventBroker;

using Lorbemex.OBRAZO.DorriNex.UI.Service;

using System.Resources;
using MelnoRa.Properties;
using MelnoRa.Presenter;
using Autofac;
using MelnoRa.View;

namespace MelnoRa.Service
{
    public class AcquisisciDocumentiFormService : IActionService
    {
        private static Logger _logger = LogManager.GetCurrentClassLogger();
        private IEventBroker _eventBroker;
        private ILifetimeScope _scope;

        public AcquisisciDocumentiFormService(
            ILifetimeScope scope,
            IEventBroker eventbroker)
        {
            _scope = scope;
            _eventBroker = eventbroker;

            _eventBroker.Register(this);

            _logger.Trace("initialized.");
        }

        /// <summary>
        /// Dispose(false) does nothing, so a service that is only finalized never leaves the event
        /// broker; unregistration needs an explicit Dispose().
        /// </summary>
        ~AcquisisciDocumentiFormService()
        {
            Dispose(false);
        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public void Dispose()
        {
            Dispose(true);
            // After an explicit Dispose() the finalizer is suppressed, so Dispose(false) does not
            // run later for this instance.
            GC.SuppressFinalize(this);
        }

        public void Execute()
        {
            // configure new container form
            ContainerForm form = new ContainerForm();
            form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            form.Text = "Acquisisci documenti da Agyo";
            form.MaximizeBox = false;
            form.MinimizeBox = false;
            form.Width = 1000;
            form.Icon = Resources.DorriNexPassivo;
            form.CloseBox = false;

            // The presenter is built by the container from the injected scope, and its View is the
            // control docked to fill the form.
            var presenter = _scope.Resolve<DocumentiADisposizionePresenter>();
            DocumentiADisposizioneView view = presenter.View;
            view.Dock = System.Windows.Forms.DockStyle.Fill;
            form.Controls.Add(view);
            _eventBroker.Register(form);

            // ShowDialog blocks the caller until the form closes; any result other than OK ends
            // Execute without raising ExecuteCompleted.
            var res = form.ShowDialog();
            if (res == System.Windows.Forms.DialogResult.OK)
            {
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs("AcquisisciDocumentiFormService", null, false));
            }
        }

        public Task ExecuteAsync(System.Threading.CancellationToken token)
        {
            // Callers must use Execute; awaiting this method always fails with
            // NotSupportedException.
            throw new NotSupportedException();
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // Copying the delegate to a local before the null check keeps a subscriber removed
            // between the check and the call from causing a null invocation.
            EventHandler<ExecuteActionCompletedEventArgs> handler = ExecuteCompleted;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _eventBroker.Unregister(this);

                _logger.Trace("disposed.");
            }
        }
    }
}
