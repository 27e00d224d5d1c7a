/*
 * Implements a parameterless action whose Execute does no work of its own and only reports
 * completion through ExecuteCompleted. The event carries the action's name, the exception if one
 * was caught, and a flag that is true only when the exception is an OperationCanceledException.
 * The constructor registers the instance with the event broker, and Dispose(true) unregisters it.
 * The finalizer calls Dispose(false), which leaves the broker untouched.
 */
namespace MelnoRa.Service
{
    using System;
    using Lorbemex.OBRAZO.DorriNex.UI.Service;
    using NLog;
    using Appccelerate.EventBroker;
    using Appccelerate.EventBroker.Handlers;

    public class AggiornaAction : IActionService, IDisposable
    {
        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        private IEventBroker _eventBroker;
        private ServiceFactory _serviceFactory;

        public AggiornaAction(ServiceFactory serviceFactory, IEventBroker eventBroker)
        {
            this._serviceFactory = serviceFactory;
            this._eventBroker = eventBroker;

            // Registration starts here, and Dispose(true) is its only counterpart.
            this._eventBroker.Register(this);
        }

        public event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        ~AggiornaAction()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        public void Execute()
        {
            _logger.Trace("ExecuteAsync");
            // The success path reports a null exception with the cancellation flag false. Each
            // catch passes on the caught exception, and only the OperationCanceledException branch
            // sets the flag to true.
            try
            {
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs(nameof(AggiornaAction), null, false));
            }
            catch (OperationCanceledException e)
            {
                _logger.Warn(e, "ExecuteAsync");
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs(nameof(AggiornaAction), e, true));
            }
            catch (Exception e)
            {
                _logger.Warn(e, "ExecuteAsync");
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs(nameof(AggiornaAction), e, false));
            }
        }

        public System.Threading.Tasks.Task ExecuteAsync(System.Threading.CancellationToken token)
        {
            throw new NotImplementedException();
        }

        protected virtual void OnExecuteCompleted(ExecuteActionCompletedEventArgs args)
        {
            EventHandler<ExecuteActionCompletedEventArgs> handler = this.ExecuteCompleted;
            handler?.Invoke(this, args);
        }

        /// <summary>
        /// Only the disposing path calls Unregister, because when called from the finalizer other
        /// managed objects such as the broker may already have been finalized.
        /// </summary>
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
