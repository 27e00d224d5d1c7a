/*
 * Contract for a disposable action that runs synchronously or asynchronously with cancellation and
 * announces completion on a broker topic. The generic variant adds typed-argument overloads.
 */
using System;
using Appccelerate.EventBroker;
using System.Threading.Tasks;
using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    public interface IActionService : IDisposable
    {
        void Execute();

        [EventPublication("topic://ActionService/ExecuteCompleted")]
        event EventHandler<ExecuteActionCompletedEventArgs> ExecuteCompleted;

        Task ExecuteAsync(CancellationToken token);
    }

    public interface IActionService<TArgs> : IActionService, IDisposable
    {
        void Execute(TArgs args);

        Task ExecuteAsync(TArgs args, CancellationToken token);
    }
}
