using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Appccelerate.EventBroker;
using Autofac;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;
using MelnoRa.Presenter;
using MelnoRa.Properties;

namespace MelnoRa.Service
{
    /// <summary>
    /// Apre in modale la finestra delle configurazioni dell'hub e segnala il completamento solo se si
    /// chiude con OK, cioè dopo il salvataggio.
    /// </summary>
    public class ConfigurazioniFormService : IActionService, IDisposable
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();
        private IEventBroker _eventBroker;
        private ILifetimeScope _scope;

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        public ConfigurazioniFormService(ILifetimeScope scope, IEventBroker eventBroker)
        {
            _scope = scope;
            _eventBroker = eventBroker;
            _eventBroker.Register(this);
        }

        ~ConfigurazioniFormService()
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
            var form = new ContainerForm
            {
                StartPosition = FormStartPosition.CenterParent,
                Text = "Configurazioni",
                MaximizeBox = false,
                MinimizeBox = false,
                Width = 900,
                Height = 700,
                Icon = Resources.DorriNexPassivo
            };

            var view = _scope.Resolve<ConfigurazioniPresenter>().View;
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            // La chiusura chiesta dal presenter (CloseForm) arriva alla finestra tramite il broker.
            _eventBroker.Register(form);

            if (form.ShowDialog() == DialogResult.OK)
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs("ConfigurazioniFormService"));
        }

        public Task ExecuteAsync(CancellationToken token)
        {
            throw new NotSupportedException();
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            ExecuteCompleted?.Invoke(this, args);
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
