using NLog;
using System;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.Autenticazione
{
    /// <summary>
    /// Classe di supporto per la firma delle richieste ai web-service di DorriNex.
    /// </summary>
    public sealed class Authentication : IAuthentication
    {
        #region Campi privati

        /// <summary>
        /// Web-service utilizzato per l'autenticazione.
        /// </summary>
        private IAuthenticationWebService _AuthService;

        /// <summary>
        /// Servizi di criptaggio in SHA256
        /// </summary>
        private ICryptoService _CryptoService;

        #endregion Campi privati

        #region Costruttori

        /// <summary>
        /// Costruisce un'istanza della classe di supporto per le richieste ai web-service di DorriNex.
        /// </summary>
        /// <param name="authService">Web-service utilizzato per l'autenticazione.</param>
        /// <param name="cryptoService">Servizi di criptaggio in SHA256</param>
        public Authentication(IAuthenticationWebService authService, ICryptoService cryptoService)
        {
            // Neither dependency is checked for null; a missing one fails only at login.
            _AuthService = authService;
            _CryptoService = cryptoService;
        }

        #endregion Costruttori

        #region MetodiPubblici

        /// <summary>
        /// Effettua il login sulla piattaforma DorriNex.
        /// </summary>
        /// <param name="id">Codice univoco del commercialista</param>
        /// <param name="secret">Codice di accesso (password)</param>
        /// <returns>Token di ingresso sulla piattaforma DorriNex.</returns>
        public async Task<string> LoginAsync(string id, string secret)
        {
            // ID
            // Step 1: recupera il Token usando il web-service GetNonce
            string ticket = await _AuthService.GetNonceAsync(id);

            // Prepara il digest
            // Step 2: calcola il Digest come segue: 
            // SHA256(SHA256(Username.ToLower() + Password)+Token)
            string digest = this.CreateDigest(id, secret, ticket);

            // Effettua il login 
            // Step 3: autentica l'utente usando il web-service VerifyDigest() passando 
            // il Digest calcolato nello step precedente
            return await _AuthService.VerifyDigestAsync(id, digest);
        }

        #endregion MetodiPubblici

        #region MetodiPrivati

        /// <summary>
        /// Lowercases the user name with invariant culture before hashing, so the digest does not
        /// depend on the user name's case or on the machine's culture.
        /// </summary>
        private string CreateDigest(string userName, string password, string ticket)
        {
            // Step 2: calcola il Digest come segue: 
            // SHA256(SHA256(Username.ToLower() + Password)+Token)
            string secret = userName.ToLowerInvariant() + password;
            // Only the first hash is combined with the ticket, so the plain password never reaches
            // the second hash.
            string secretHash = _CryptoService.Compute256Hash(secret);
            string digestHash = _CryptoService.Compute256Hash(secretHash + ticket);
            return digestHash;
        }

        #endregion MetodiPrivati
    }
}
