/*
 * Shows a presenter-driven view inside a fixed-size modal dialog and raises ExecuteCompleted only
 * when the dialog closes with OK. Execute builds a ContainerForm and resolves the presenter from
 * the Autofac lifetime scope. It docks the presenter's view to fill the form and registers the
 * form with the event broker before showing it. The service itself is registered with the broker
 * from construction until Dispose(true).
 */
namespace MelnoRa.Service
{
    using System;
    using Appccelerate.EventBroker;
    using Appccelerate.EventBroker.Handlers;
    using Autofac;
    using Lorbemex.OBRAZO.DorriNex.UI.Service;
    using NLog;
    using MelnoRa.Presenter;
    using MelnoRa.View;
    using System.Windows.Forms;
    using MelnoRa.Properties;
    using SeltaRen.Presenter;
    using SeltaRen.View;

    public class MappaturaDatiASWFormService : IActionService, IDisposable
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        private IEventBroker _eventBroker;

        /// <summary>
        /// The scope Execute resolves the presenter from, so the presenter's dependencies come from
        /// the container.
        /// </summary>
        private ILifetimeScope _scope;

        public MappaturaDatiASWFormService(
            ILifetimeScope scope,
            IEventBroker eventBroker)
        {
            this._scope = scope;
            this._eventBroker = eventBroker;

            this._eventBroker.Register(this);
        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        /// <summary>
        /// Executes the current service.
        /// </summary>
        public void Execute()
        {
            ContainerForm container = new ContainerForm();
            // CenterParent centres the dialog over its owner. The 700 by 500 size, FixedDialog
            // border and missing maximize and minimize boxes keep the docked view at one size.
            container.StartPosition = FormStartPosition.CenterParent;
            container.Text = "Mappatura Codici Iva AssoSoftware";
            container.MaximizeBox = false;
            container.MinimizeBox = false;
            container.Width = 700;
            container.Height = 500;
            container.Icon = Resources.DorriNexPassivo;
            container.FormBorderStyle = FormBorderStyle.FixedDialog;

            // A presenter is resolved from _scope on every Execute call. Whether it is a new
            // instance each time depends on how the scope registers it.
            MappaturaDatiASWPresenter presenter = _scope.Resolve<MappaturaDatiASWPresenter>(); // IoC
            MappaturaDatiASWView view = presenter.View;
            // Fill makes the view take the whole client area of the container.
            view.Dock = System.Windows.Forms.DockStyle.Fill;
            container.Controls.Add(view);

            // The form is registered before ShowDialog so it can take part in broker events while
            // open. ShowDialog blocks until the form is closed.
            _eventBroker.Register(container);
            
            // Any other result, such as Cancel or closing the window, returns without raising the
            // event.
            if (container.ShowDialog() == DialogResult.OK)
            {
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs(nameof(MappaturaDatiASWFormService), null, false));
            }
        }

        public System.Threading.Tasks.Task ExecuteAsync(System.Threading.CancellationToken token)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Raises the <see cref="MappaturaDatiASWFormService.ExecuteCompleted"/> event.
        /// </summary>
        /// <param name="args">The <see cref="ExecuteActionCompletedEventArgs"/></param>
        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            EventHandler<ExecuteActionCompletedEventArgs> handler = this.ExecuteCompleted;
            handler?.Invoke(this, args);
        }

        ~MappaturaDatiASWFormService()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this._eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }
    }
}
