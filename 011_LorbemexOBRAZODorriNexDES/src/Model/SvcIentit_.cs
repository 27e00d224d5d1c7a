namespace Lorbemex.OBRAZO.DorriNex.DES.Model
{
    /// <summary>
    /// Rappresenta un'identità per l'accesso ai web-service.
    /// </summary>
    public class SvcIdentità
    {
        #region ProprietàPubbliche

        /// <summary>
        /// Settings carried with every service call alongside the credentials.
        /// </summary>
        public string appName { get; set; }
        public bool cctAutoUpload { get; set; }

        /// <summary>
        /// Il corpo dell'email da inviare.
        /// </summary>
        public string EmailBody { get; set; }

        /// <summary>
        /// Flag indicante se confermare automaticamente i documenti al download.
        /// </summary>
        public bool ConfermaAutomatica { get; set; }
        public string FirmType { get; set; }
        public bool AttivaDebug { get; set; }
        public bool FlussoStore { get; set; }
        public bool DocsXFiliale { get; set; }
        public bool AllegaPDF { get; set; }
        /// <summary>
        /// L'utente da autenticare nel caso sia differente da quello al login.
        /// Se null, l'utente da autenticare è quello del login.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Il token di sicurezza ottenuto dall'autenticazione.
        /// </summary>
        public string SecurityToken { get; set; }

        #endregion ProprietàPubbliche
    }
}
