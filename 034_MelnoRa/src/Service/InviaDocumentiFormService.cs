/*
 * Shows a fixed-size modal dialog that hosts the view of an InviaDocumentiPresenter resolved from
 * the Autofac scope, and raises ExecuteCompleted only if the dialog returns OK. The service is
 * registered with the event broker from construction until Dispose(), and the form is registered
 * too. Async execution is not supported.
 */
using NLog;
using System;
using System.Threading.Tasks;

using Appccelerate.EventBroker;

using Lorbemex.OBRAZO.DorriNex.UI.Service;

using MelnoRa.Properties;
using MelnoRa.Presenter;
using Autofac;
using MelnoRa.View;

namespace MelnoRa.Service
{
	public class InviaDocumentiFormService : IActionService
	{
		private static Logger _logger = LogManager.GetCurrentClassLogger();
		private IEventBroker _eventBroker;
		private ILifetimeScope _scope;

		public InviaDocumentiFormService(
			ILifetimeScope scope,
			IEventBroker eventbroker)
		{
			_scope = scope;
			_eventBroker = eventbroker;

			_eventBroker.Register(this);

			_logger.Trace("initialized.");
		}

		/// <summary>
		/// Dispose(false) does nothing, so only an explicit Dispose() removes this service from the
		/// broker.
		/// </summary>
		~InviaDocumentiFormService()
		{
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
			// configure new container form
			ContainerForm form = new ContainerForm();
			form.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			form.Text = "Invia documenti ad Agyo";
			form.MaximizeBox = false;
			form.MinimizeBox = false;
			form.Width = 540;
			form.Height = 400;
			form.Icon = Resources.DorriNexPassivo;
            form.CloseBox = false;

            // The container builds the presenter with its dependencies, and the presenter's View
            // fills the form.
            var presenter = _scope.Resolve<InviaDocumentiPresenter>();
			InviaDocumentiView view = presenter.View;
			view.Dock = System.Windows.Forms.DockStyle.Fill;
			form.Controls.Add(view);
			_eventBroker.Register(form);

			// The caller is blocked until the dialog closes; a Cancel or any other non-OK result
			// returns without notifying subscribers.
			var res = form.ShowDialog();
			if (res == System.Windows.Forms.DialogResult.OK)
			{
				OnExecuteCompleted(new ExecuteActionCompletedEventArgs("InviaDocumentiFormService", null, false));
			}
		}

		public Task ExecuteAsync(System.Threading.CancellationToken token)
		{
			// Only the synchronous Execute is implemented; this always throws
			// NotSupportedException.
			throw new NotSupportedException();
		}

		protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
		{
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
