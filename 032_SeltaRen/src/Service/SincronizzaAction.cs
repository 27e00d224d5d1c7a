/*
 * Runs a process service asynchronously and reports the outcome through ExecuteCompleted.
 * ServiceFactory creates the process inside a using block, and StartProcessAsync is awaited with a
 * null argument and the caller's token. Success and failure both raise the event. On failure the
 * event carries the exception and a flag that is true for cancellation. The synchronous Execute
 * always throws.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Appccelerate.EventBroker;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;


namespace SeltaRen.Service
{
    public class SincronizzaAction: IActionService, IDisposable
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();
        private IEventBroker _eventBroker;
        private ServiceFactory _serviceFactory;

        public SincronizzaAction(ServiceFactory serviceFactory, IEventBroker eventBroker)
        {
            _serviceFactory = serviceFactory;
            _eventBroker = eventBroker;
            _eventBroker.Register(this);
        }

        ~SincronizzaAction()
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
            throw new NotSupportedException();
        }

        public async Task ExecuteAsync(CancellationToken token)
        {
            _logger.Trace("ExecuteAsync");
            try
            {
                // CreateService hands back the process through the out parameter. The returned
                // disposable is released when the awaited call completes or throws.
                using (_serviceFactory.CreateService(out IProcessService process))
                {
                    // Passes null as the first argument, where SincronizzaDocumentoAction passes a
                    // document Guid.
                    await process.StartProcessAsync(null, token);
                }
                // The event is raised after the using block, so the process is already disposed
                // when subscribers run. A subscriber exception falls into the catch and causes a
                // second, failure event.
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs("SincronizzaAction"));

            }
            catch (Exception exception)
            {
                _logger.Error(exception, "{0}|operation canceled.", "ExecuteAsync");
                // The flag is true for OperationCanceledException and its subclasses, such as
                // TaskCanceledException, so subscribers can tell cancellation from other failures.
                // Exceptions are not rethrown.
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs("SincronizzaAction", exception, exception is OperationCanceledException));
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

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            EventHandler<ExecuteActionCompletedEventArgs> handler = ExecuteCompleted;
            if (handler != null)
                handler(this, args);
        }
    }
}
