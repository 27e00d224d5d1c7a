using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer
{
    /// <summary>
    /// Exposes methods used to obtain specific service provider implementations.
    /// </summary>
    [GuidAttribute("BDA65747-2263-4E73-B68D-4FC4DF80DFF1")]
    public interface IServiceProvider
    {
        /// <summary>
        /// Gets a specialized service implementation for user authentication.
        /// </summary>
        IAuthentication GetAuthenticationService(string url);
        /// <summary>
        /// Gets a specialized service implementation for file transfer.
        /// </summary>
        IFileTransfer GetFileTransferService(string url);
    }
}
