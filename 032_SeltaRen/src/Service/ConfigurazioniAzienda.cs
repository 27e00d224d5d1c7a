/*
 * Plain settings container for one company's online-service access, created either empty or from
 * an ITSHubConfiguration.
 */
using Lorbemex.OBRAZO.DorriNex.Configuration;
using System;

namespace SeltaRen.Service
{
    /// <summary>
    /// Holds the settings needed to reach the online services for one company; the hub
    /// configuration constructor copies them all, so a save that replaces the credentials keeps the
    /// service URIs and names.
    /// </summary>
    public class ConfigurazioniAzienda
    {
        #region Constructors
        /// <summary>
        /// Leaves every string null, StartFrom at DateTime.MinValue and CCT at 0 for the caller to
        /// fill.
        /// </summary>
        public ConfigurazioniAzienda()
        {
        }

        /// <summary>
        /// Copies all twelve properties one to one, with Id taken from the source's ID. A new
        /// property needs its own copy line here, or its value is lost in the conversion.
        /// </summary>
        public ConfigurazioniAzienda(ITSHubConfiguration hubConfiguration)
        {
            Id = hubConfiguration.ID;
            Secret = hubConfiguration.Secret;
            StartFrom = hubConfiguration.StartFrom;
            CCT = hubConfiguration.CCT;
            EmailBody = hubConfiguration.EmailBody;
            AnagraficaServiceUri = hubConfiguration.AnagraficaServiceUri;
            ApplicationName = hubConfiguration.ApplicationName;
            AuthServiceUri = hubConfiguration.AuthServiceUri;
            EFatturaServiceUri = hubConfiguration.EFatturaServiceUri;
            HubServiceUri = hubConfiguration.HubServiceUri;
            MessageServiceUri = hubConfiguration.MessageServiceUri;
            PortaleUrl = hubConfiguration.PortaleUrl;

        }
        #endregion

        #region Public Properties

        public string AnagraficaServiceUri { get; set; }

        public string ApplicationName { get; set; }

        public string AuthServiceUri { get; set; }

        public string EFatturaServiceUri { get; set; }

        public string HubServiceUri { get; set; }

        public string Id { get; set; }

        public string MessageServiceUri { get; set; }

        public string Secret { get; set; }

        public DateTime StartFrom { get; set; }

        public int CCT { get; set; }

        public string EmailBody { get; set; }

        public string PortaleUrl { get; set; }

        #endregion
    }
}
