using Lorbemex.OBRAZO.DorriNex.Configuration;
using System;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    /// <summary>
    /// Le impostazioni DorriNex di un'azienda, serializzate in HUB_Configurazione.Configurazioni.
    /// Il costruttore dalla configurazione corrente ne copia tutti i valori, servizi compresi, così
    /// che chi modifica credenziali e opzioni non perda il resto.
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
            FirmType = hubConfiguration.FirmType;
            HubServiceUri = hubConfiguration.HubServiceUri;
            AnagraficaServiceUri = hubConfiguration.AnagraficaServiceUri;
            EFatturaServiceUri = hubConfiguration.EFatturaServiceUri;
            MessageServiceUri = hubConfiguration.MessageServiceUri;
            AuthServiceUri = hubConfiguration.AuthServiceUri;
            ApplicationName = hubConfiguration.ApplicationName;
            PortaleUrl = hubConfiguration.PortaleUrl;
            DocsXFiliale = hubConfiguration.DocsXFiliale;
            AllegaPDF = hubConfiguration.AllegaPDF;
        }
        #endregion

        #region Public Properties

        public string Id { get; set; }

        public string Secret { get; set; }

        public DateTime StartFrom { get; set; }

        public int CCT { get; set; }

        public string FirmType { get; set; }

        public string HubServiceUri { get; set; }

        public string AnagraficaServiceUri { get; set; }

        public string EFatturaServiceUri { get; set; }

        public string MessageServiceUri { get; set; }

        public string AuthServiceUri { get; set; }

        public string ApplicationName { get; set; }

        public string PortaleUrl { get; set; }

        public bool DocsXFiliale { get; set; }

        public bool AllegaPDF { get; set; }

        #endregion
    }
}
