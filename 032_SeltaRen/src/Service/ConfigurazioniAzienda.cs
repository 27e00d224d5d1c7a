using Lorbemex.OBRAZO.DorriNex.Configuration;
using System;

namespace SeltaRen.Service
{
    /// <summary>
    /// Holds the settings needed to reach the online services for one company; the hub
    /// configuration constructor fills only the credentials, start date, CCT and email body, and
    /// leaves the service URIs and names to be set separately.
    /// </summary>
    public class ConfigurazioniAzienda
    {
        #region Constructors
        public ConfigurazioniAzienda()
        {
        }

        public ConfigurazioniAzienda(ITSHubConfiguration hubConfiguration)
        {
            Id = hubConfiguration.ID;
            Secret = hubConfiguration.Secret;
            StartFrom = hubConfiguration.StartFrom;
            CCT = hubConfiguration.CCT;
            EmailBody = hubConfiguration.EmailBody;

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
