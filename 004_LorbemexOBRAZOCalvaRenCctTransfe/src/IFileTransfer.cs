/*
 * Declares a disposable upload contract with a fixed COM GUID, returning one IUploadResult per
 * call.
 */
using System.Runtime.InteropServices;
using System;

namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer
{
    /// <summary>
    /// Defines the <see cref="IFileTransfer" />
    /// </summary>
    [GuidAttribute("A746CBD8-5FE1-42D4-92DC-6CFB7DB439BD")]
    public interface IFileTransfer : IDisposable
    {
        /// <summary>
        /// Takes a previously obtained security token, not a password.
        /// </summary>
        IUploadResult Upload(string userName, string sercurityToken, Soggetto soggettoTitolare, string filePath);
    }
}
