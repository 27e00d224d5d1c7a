using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Download dei file firmati dei documenti inviati.
    /// </summary>
    public interface IDownloadFepaJob : IJob<IAuthenticationInfo, CancellationToken>
    {
    }
}
