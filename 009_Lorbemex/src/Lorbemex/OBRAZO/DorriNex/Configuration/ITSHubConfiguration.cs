using System;
using Newtonsoft.Json;

namespace Lorbemex.OBRAZO.DorriNex.Configuration
{
    /// <summary>
    /// Configurazioni relative a DorriNex
    /// </summary>
    public interface ITSHubConfiguration : IAsyncInitializable
    {
        /// <summary>
        /// Indirizzo Url al webservice di gestione Anagrafica
        /// </summary>
        string AnagraficaServiceUri { get; }

        /// <summary>
        /// Nome applicazione DorriNex
        /// </summary>
        string ApplicationName { get; }

        /// <summary>
        /// Indirizzo Url al webservice di autenticazione
        /// </summary>
        string AuthServiceUri { get; }

        /// <summary>
        /// Stringa di connessione al database
        /// </summary>
        string ConnectionString { get; }

        /// <summary>
        /// Indirizzo Url al webservice EFattura
        /// </summary>
        string EFatturaServiceUri { get; }

        /// <summary>
        /// Indirizzo Url al webservice di upload degli XML
        /// </summary>
        string HubServiceUri { get; }

        /// <summary>
        /// Indirizzo Url al webservice di upload degli XML - TS HUB New Fatture Passive
        /// </summary>
        string HubServiceUriRead { get; }

        /// <summary>
        /// Indirizzo Url al webservice di upload degli XML - TS HUB New Fatture Attive
        /// </summary>
        string HubServiceUriWrite { get; }

        /// <summary>
        /// Identifier used together with Secret.
        /// </summary>
        string ID { get; }

        /// <summary>
        /// Indirizzo Url al webservice di download dei Messaggi
        /// </summary>
        string MessageServiceUri { get; }

        /// <summary>
        /// Indirizzo Url per l'apertura del portale Lorbemex
        /// </summary>
        string PortaleUrl { get; }

        /// <summary>
        /// Secret paired with ID. It is not described elsewhere in the configuration.
        /// </summary>
        string Secret { get; }

        /// <summary>
        /// Data a partire dalla quale effettuare l'upload/download
        /// </summary>
        DateTime StartFrom { get; }


        #region New Parameters V5.3

        /// <summary>
        /// Numeric CCT setting. IAuthenticationInfo exposes a bool cctAutoUpload instead.
        /// </summary>
        int CCT { get; }

        string FirmType { get; }

        string EmailBody { get; }

        /// <summary>
        /// These flags mirror the same-named members of IAuthenticationInfo.
        /// </summary>
        bool ConfermaAutomatica { get; }

        bool AttivaDebug { get; }

        bool FlussoStore { get; }

        bool DocsXFiliale { get; }

        bool AllegaPDF { get; }
        
        #endregion
    }
}
