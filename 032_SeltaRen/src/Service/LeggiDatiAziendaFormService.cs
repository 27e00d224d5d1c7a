/*
 * Shows a fixed-size modal dialog hosting the view of an AnagraficaPresenter resolved from the
 * Autofac scope, with an authentication provider attached, and raises ExecuteCompleted only when
 * the dialog closes with OK. The service registers itself with the event broker on construction
 * and unregisters in Dispose(true), so callers must dispose it to end that registration.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Appccelerate.EventBroker;
using Autofac;
using NLog;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.UI.Service;

namespace SeltaRen.Service
{
    public class LeggiDatiAziendaFormService : IActionService, IDisposable
    {
        private IEventBroker _eventBroker;
        private ILifetimeScope _scope;
        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        public LeggiDatiAziendaFormService(ILifetimeScope scope, IEventBroker eventBroker)
        {
            _scope = scope;
            _eventBroker = eventBroker;
            // Registration happens here, so it is paired with the Unregister in Dispose(true); a
            // service never disposed stays registered.
            _eventBroker.Register(this);
        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        /// <summary>
        /// The finalizer calls Dispose(false), which skips the unregister step, so finalization
        /// alone never unregisters.
        /// </summary>
        ~LeggiDatiAziendaFormService()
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
            ContainerForm f = new ContainerForm();
            f.StartPosition = FormStartPosition.CenterParent;
            f.Text = "Leggi dati azienda corrente";
            f.MaximizeBox = false;
            f.MinimizeBox = false;
            f.Width = 1000;
            f.Height = 700;
            f.Icon = Properties.Resources.DorriNexAttivo;
            f.FormBorderStyle = FormBorderStyle.FixedDialog;

            var p = _scope.Resolve<Presenter.AnagraficaPresenter>();
            var authInfo = _scope.Resolve<AsyncLazy<Lorbemex.OBRAZO.DorriNex.Jobs.IAuthenticationInfoProvider>>();
            p.AuthenticationInfo = authInfo;
            var anagForm = p.View;
            anagForm.Dock = DockStyle.Fill;
            f.Controls.Add(anagForm);

            // Registers the host form with the broker as well, so the form can take part in broker
            // events while shown.
            _eventBroker.Register(f);
            // ShowDialog blocks until the form closes; Cancel or any other result returns without
            // raising ExecuteCompleted.
            if (f.ShowDialog() == DialogResult.OK)
            {
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs("LeggiDatiAziendaFormService", null, false));
            }
        }
        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // Copying the delegate to a local keeps a subscriber who unsubscribes between the null
            // check and the call from causing a null invocation.
            EventHandler<ExecuteActionCompletedEventArgs> handler = ExecuteCompleted;
            if (handler != null)
                handler(this, args);
        }

        public Task ExecuteAsync(System.Threading.CancellationToken token)
        {
            throw new NotImplementedException();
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
