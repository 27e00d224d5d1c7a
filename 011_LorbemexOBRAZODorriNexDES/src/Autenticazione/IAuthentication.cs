using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.Autenticazione
{
    /// <summary>
    /// Interfaccia per i servizi di autenticazione.
    /// </summary>
    public interface IAuthentication
    {
        #region Metodi

        /// <summary>
        /// Effettua il login sulla piattaforma CCT.
        /// </summary>
        /// <param name="id">Codice univoco del commercialista</param>
        /// <param name="secret">Codice di accesso (password)</param>
        /// <returns>Token di ingresso sulla piattaforma CCT.</returns>
        Task<string> LoginAsync(string id, string secret);
        #endregion Metodi
    }
}
