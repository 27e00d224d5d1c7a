using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Enterprise.Tests
{
    /// <summary>
    /// Esecuzione dei test delle finestre nel thread dell'interfaccia (serve un display: Xvfb).
    /// </summary>
    static class ThreadUI
    {
        /// <summary>
        /// Il thread dell'interfaccia, uno per tutto il processo come in un programma WinForms, con
        /// il suo ciclo dei messaggi.
        /// </summary>
        static readonly Lazy<SynchronizationContext> Contesto = new Lazy<SynchronizationContext>(() =>
        {
            SynchronizationContext contesto = null;
            var pronto = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                contesto = new WindowsFormsSynchronizationContext();
                SynchronizationContext.SetSynchronizationContext(contesto);
                pronto.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            pronto.Wait();
            return contesto;
        });

        /// <summary>Esegue l'azione nel thread dell'interfaccia e ne attende la fine.</summary>
        public static void Esegui(Func<Task> azione)
        {
            var fine = new TaskCompletionSource<bool>();
            Contesto.Value.Post(async _ =>
            {
                try { await azione(); fine.SetResult(true); }
                catch (Exception e) { fine.SetException(e); }
            }, null);
            fine.Task.GetAwaiter().GetResult();
        }
    }
}
