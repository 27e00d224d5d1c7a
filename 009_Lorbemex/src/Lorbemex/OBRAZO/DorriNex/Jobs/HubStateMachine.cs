/*
 * Declares an internal event set for an Appccelerate-based document state machine. Also declares
 * the IJob family of async work contracts, which take zero to five typed arguments and return a
 * Task.
 */
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Appccelerate.StateMachine;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Internal, so these event names are visible only within this assembly.
    /// </summary>
    internal enum HubStateMachineEvents
    {
        OnErrore,
        OnTuttoOk,
        OnDocumentoCaricato,
        OnDocumentoRegistrato,
        OnDocumentoScartato,
        OnDocumentoControllato,
        OnDocumentoInviato,
        OnDocumentoRicevuto,
        OnDocumentoScaricato,
        OnDocumentoADisposizione,
        OnDocumentoInGestione,
        OnDocumentoRifiutato,
        OnDocumentoAccettato,
        OnDocumentoNessunaRisposta,
        OnDocumentoNonRecapitato,
        OnDocumentoConservato,
        OnDocumentoCondiviso,
        OnDocumentoValidato,
        OnDocumentoDepositato
    }

    /// <summary>
    /// Each arity is its own generic interface. A job implements the one that matches its argument
    /// list, as the job interfaces in this namespace do.
    /// </summary>
    public interface IJob { System.Threading.Tasks.Task DoWorkAsync(); }

    public interface IJob<T> { System.Threading.Tasks.Task DoWorkAsync(T p); }

    public interface IJob<T1, T2> { System.Threading.Tasks.Task DoWorkAsync(T1 p1, T2 p2); }

    public interface IJob<T1, T2, T3> { System.Threading.Tasks.Task DoWorkAsync(T1 p1, T2 p2, T3 p3); }

    public interface IJob<T1, T2, T3, T4> { System.Threading.Tasks.Task DoWorkAsync(T1 p1, T2 p2, T3 p3, T4 p4); }

    public interface IJob<T1, T2, T3, T4, T5> { System.Threading.Tasks.Task DoWorkAsync(T1 p1, T2 p2, T3 p3, T4 p4, T5 p5); }
}
