using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Importazione dei documenti ricevuti: non ha altri argomenti oltre al token.
    /// </summary>
    public interface IImportazioneJob : IJob<CancellationToken>
    {
    }
}
