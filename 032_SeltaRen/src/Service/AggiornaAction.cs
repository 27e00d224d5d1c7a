/*
 * Runs a synchronous action whose only work is to raise ExecuteCompleted with its name,
 * "AggiornaAction". The constructor registers the instance with the event broker, and Dispose
 * unregisters it. ExecuteAsync is not supported.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Appccelerate.EventBroker;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;

namespace SeltaRen.Service
{
    public class AggiornaAction:IActionService, IDisposable
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();
        private IEventBroker _eventBroker;
        private ServiceFactory _serviceFactory;

        public AggiornaAction(ServiceFactory serviceFactory, IEventBroker eventBroker)
        {
            _serviceFactory = serviceFactory;
            _eventBroker = eventBroker;
            // The broker holds this instance until Dispose() runs Unregister. The finalizer path
            // never unregisters.
            _eventBroker.Register(this);
        }

        ~AggiornaAction()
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
            _logger.Trace("Execute");
            try
            {
                // If a subscriber throws here, the catch below raises ExecuteCompleted a second
                // time, now carrying that exception.
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs("AggiornaAction"));
            }
            catch (Exception exception)
            {
                _logger.Warn(exception, "Execute");
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs("AggiornaAction", exception, exception is OperationCanceledException));
            }
        }

        public Task ExecuteAsync(CancellationToken token)
        {
            // Callers must use Execute; the async entry point always throws.
            throw new NotSupportedException();
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            // Copying the delegate before the null check means a handler removed on another thread
            // between check and call cannot cause a NullReferenceException.
            EventHandler<ExecuteActionCompletedEventArgs> handler = ExecuteCompleted;
            if (handler != null)
                handler(this, args);
        }

        protected virtual void Dispose(bool disposing)
        {
            // When called from the finalizer, disposing is false, so the broker is not touched.
            if (disposing)
            {
                _eventBroker.Unregister(this);
                _logger.Trace("disposed.");
            }
        }
    }
}
