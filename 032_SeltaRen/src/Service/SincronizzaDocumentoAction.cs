/*
 * Synchronizes a single document identified by a Guid. ServiceFactory creates a process service,
 * its StartProcessAsync is awaited with that Guid and the caller's token, and the process is
 * disposed afterwards. ExecuteCompleted is raised on success. On any exception it is raised with
 * the exception and a cancellation flag instead, and nothing propagates to the caller. The
 * constructor registers with the event broker, and Dispose unregisters it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Appccelerate.EventBroker;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using NLog;

namespace SeltaRen.Service
{
    /// <summary>
    /// Only ExecuteAsync(Guid, CancellationToken) does any work; the other three entry points
    /// required by the two interfaces throw NotSupportedException.
    /// </summary>
    public class SincronizzaDocumentoAction:IActionService<Guid>, IActionService, IDisposable
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private IEventBroker _eventBroker;
        private ServiceFactory _serviceFactory;

        public SincronizzaDocumentoAction(ServiceFactory serviceFactory, IEventBroker eventBroker)
        {
            _serviceFactory = serviceFactory;
            _eventBroker = eventBroker;
            _eventBroker.Register(this);
        }

        ~SincronizzaDocumentoAction()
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

        /// <summary>
        /// A synchronous run of the Guid overload is not supported either.
        /// </summary>
        public void Execute(Guid args)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Without a Guid there is no document to process, so this overload always throws.
        /// </summary>
        public Task ExecuteAsync(CancellationToken token)
        {
            throw new NotSupportedException();
        }
    
        public async Task ExecuteAsync(Guid args,CancellationToken token)
        {
            Logger.Trace("ExecuteAsync");
            try
            {
                // The out parameter supplies the process, and the using block disposes the created
                // service even if StartProcessAsync throws or is cancelled.
                using (_serviceFactory.CreateService(out IProcessService process))
                {
                    // The Guid is forwarded unchanged as the process argument; Guid.Empty is not
                    // checked here.
                    await process.StartProcessAsync(args, token);
                }
                // This is raised only after the process has been disposed. If a subscriber throws,
                // the catch raises a second event carrying that exception.
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs("SincronizzaDocumentoAction"));

            }
            catch (Exception exception)
            {
                Logger.Error(exception, "{0}|operation canceled.", "Execute");
                // The third argument is true only for OperationCanceledException or a subclass;
                // every other exception is reported as a failure.
                OnExecuteCompleted(new ExecuteActionCompletedEventArgs("SincronizzaDocumentoAction", exception, exception is OperationCanceledException));
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _eventBroker.Unregister(this);
                Logger.Trace("disposed.");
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
