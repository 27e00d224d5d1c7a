using System;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Contiene le informazioni di autenticazione
    /// </summary>
    public interface IAuthenticationInfo
    {
        string AppName { get; }

        /// <summary>
        /// Flags copied from the configuration. cctAutoUpload corresponds to the int CCT setting
        /// there.
        /// </summary>
        bool cctAutoUpload { get; }

        string FirmType { get; }

        string EmailBody { get; }

        bool ConfermaAutomatica { get; }

        bool AttivaDebug { get; }

        bool FlussoStore { get; }

        bool DocsXFiliale { get; }

        bool AllegaPDF { get; }

        /// <summary>
        /// Id con cui viene instiaurata la connessione con il Web Service di autenticazione
        /// </summary>
        string Id { get; }

        /// <summary>
        /// SecurityToken standard rilasciato dal Web Service di autenticazione
        /// </summary>
        string SecurityToken { get; }
    }

    /// <summary>
    /// Permette di ottenere informazioni di autenticazione
    /// </summary>
    public interface IAuthenticationInfoProvider : IAsyncInitializable
    {
        /// <summary>
        /// Contiene le informazioni di autenticazione
        /// </summary>
        IAuthenticationInfo Info { get; }
    }
}
