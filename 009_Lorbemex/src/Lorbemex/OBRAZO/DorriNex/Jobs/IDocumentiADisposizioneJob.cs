using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Verifica dei documenti messi a disposizione dall'hub per l'azienda indicata.
    /// </summary>
    public interface IDocumentiADisposizioneJob : IJob<IAuthenticationInfo, int, CancellationToken>
    {
    }
}
