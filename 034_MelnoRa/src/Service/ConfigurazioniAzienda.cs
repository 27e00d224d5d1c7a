/*
 * Holds per-company settings: service endpoints, credentials, start date and presentation options.
 * It can be built empty, or seeded from a hub configuration that fills only the credential and
 * firm fields. The URIs and remaining settings are then left for the caller to assign.
 */
using Lorbemex.OBRAZO.DorriNex.Configuration;
using System;

namespace MelnoRa.Service
{
    public class ConfigurazioniAzienda
    {
        public ConfigurazioniAzienda()
        { }

        /// <summary>
        /// Copies only ID, Secret, StartFrom, CCT and FirmType. Every other property keeps its
        /// default: null for strings and false for ConfermaAutomatica.
        /// </summary>
        public ConfigurazioniAzienda(ITSHubConfiguration hubConfiguration)
        {
            this.Id = hubConfiguration.ID;
            this.Secret = hubConfiguration.Secret;
            this.StartFrom = hubConfiguration.StartFrom;
            this.CCT = hubConfiguration.CCT;
            this.FirmType = hubConfiguration.FirmType;
        }
        public string AnagraficaServiceUri { get; set; }
        public string ApplicationName { get; set; }
        public string AuthServiceUri { get; set; }
        public string EFatturaServiceUri { get; set; }
        public string HubServiceUri { get; set; }
        public string Id { get; set; }
        public string MessageServiceUri { get; set; }
        public string Secret { get; set; }
        public string PortaleUrl { get; set; }
        public DateTime StartFrom { get; set; }
        public Int32 CCT { get; set; }
        public String FirmType { get; set; }
        public string EmailBody { get; set; }
        public bool ConfermaAutomatica { get; set; }
        public string TipoAzienda { get; set; }
    }
}
