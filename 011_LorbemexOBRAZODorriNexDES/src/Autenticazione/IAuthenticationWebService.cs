using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.Autenticazione
{
    /// <summary>
    /// Interfaccia del web-service di autenticazione CCT.
    /// </summary>
    public interface IAuthenticationWebService
    {
        #region Metodi
        /// <summary>
        /// Ricevere il ticket di accesso dal server.
        /// </summary>
        /// <param name="id">L'utente.</param>
        /// <returns>Il ticket di accesso.</returns>
        Task<string> GetNonceAsync(string id);

        /// <summary>
        /// Invia il digest generato dal client al server per effettuare l'autenticazione.
        /// </summary>
        /// <param name="id">L'utente per il quale è stato generato il digest.</param>
        /// <param name="digest">Il diget generato.</param>
        /// <returns>Il token di sicurezza per avere accesso ai servizi.</returns>
        Task<string> VerifyDigestAsync(string id, string digest);
        #endregion Metodi
    }
}
