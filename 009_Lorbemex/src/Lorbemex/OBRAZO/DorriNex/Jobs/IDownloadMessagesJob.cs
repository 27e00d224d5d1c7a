/*
 * Job with four async entry points that differ only in scope: no extra argument, one int, two
 * ints, or a Guid. Each also takes authentication and a token. The first entry point matches the
 * IJob signature.
 */
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public interface IDownloadMessagesJob : IJob<IAuthenticationInfo, CancellationToken>
    {
        Task DoWorkAsync(IAuthenticationInfo identità, CancellationToken token);

        Task DoWorkAsync(IAuthenticationInfo identità, int idAzienda, CancellationToken token);

        Task DoWorkAsync(IAuthenticationInfo identità, int idAzienda, int idFiliale, CancellationToken token);

        Task DoWorkAsync(IAuthenticationInfo identità, System.Guid id, CancellationToken token);
    }
}
