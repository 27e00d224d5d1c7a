using System;
using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer
{
    /// <summary>
    /// Defines the <see cref="IAuthentication" />
    /// </summary>
    [GuidAttribute("12B34F76-4869-459B-A276-859279B62CB1")]
    public interface IAuthentication : IDisposable
    {
        /// <summary>
        /// This Method retreive the token returned by the Service Provider
        /// </summary>
        /// <param name="userName">User's name for logon to the service</param>
        /// <param name="password">User's password for logon to the service</param>
        /// <returns>The specific token</returns>
        string Authenticate(string userName, string password);
    }
}
