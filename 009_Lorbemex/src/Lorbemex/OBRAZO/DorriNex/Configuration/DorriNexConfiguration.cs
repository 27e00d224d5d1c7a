using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;

namespace Lorbemex.OBRAZO.DorriNex.Configuration
{
    /// <summary>
    /// Configurazione DorriNex dell'azienda corrente. La stringa di connessione viene dalle
    /// impostazioni; il resto, in InitializeAsync, da HUB_Configurazione (le colonne e le
    /// impostazioni serializzate in Configurazioni), da HUB_Servizi e da ConfigurazioneVendite.
    /// Senza riga di configurazione i valori restano vuoti.
    /// </summary>
    public class DorriNexConfiguration : ITSHubConfiguration
    {
        private AsyncLazy<IDMTEnvironment> _environment;
        private Func<IDbContextFactory<DorriNexDbContext>> _dbContextUowFactory;

        public DorriNexConfiguration(IDMTSettings settings, AsyncLazy<IDMTEnvironment> environment, Func<IDbContextFactory<DorriNexDbContext>> dbContextUowFactory)
        {
            ConnectionString = settings.GetSetting<string>("ConnectionString");
            _environment = environment;
            _dbContextUowFactory = dbContextUowFactory;
        }

        public string AnagraficaServiceUri { get; private set; }
        public string ApplicationName { get; private set; }
        public string AuthServiceUri { get; private set; }
        public string ConnectionString { get; private set; }
        public string EFatturaServiceUri { get; private set; }

        /// <summary>
        /// Nella forma "indirizzoLettura|indirizzoScrittura" attesa dal servizio hub.
        /// </summary>
        public string HubServiceUri { get; private set; }

        public string HubServiceUriRead
        {
            get { return HubServiceUri?.Split('|')[0]; }
        }

        public string HubServiceUriWrite
        {
            get { return HubServiceUri?.Split('|').Last(); }
        }

        public string ID { get; private set; }
        public string MessageServiceUri { get; private set; }
        public string PortaleUrl { get; private set; }
        public string Secret { get; private set; }
        public DateTime StartFrom { get; private set; }
        public int CCT { get; private set; }
        public string FirmType { get; private set; }
        public string EmailBody { get; private set; }
        public bool ConfermaAutomatica { get; private set; }
        public bool AttivaDebug { get; private set; }
        public bool FlussoStore { get; private set; }
        public bool DocsXFiliale { get; private set; }
        public bool AllegaPDF { get; private set; }

        public async Task InitializeAsync()
        {
            int idAzienda = (await _environment).Get<Azienda>("AziendaCorrente").ID;

            using (var uow = _dbContextUowFactory())
            {
                var configurazione = await uow.DbContext.HUB_Configurazione.Where(c => c.IDAzienda == idAzienda).SingleOrDefaultAsync();
                // Come in DownloadJob, la riga dei servizi ha l'ID dell'azienda.
                var servizi = await uow.DbContext.HUB_Servizi.Where(s => s.ID == idAzienda).SingleOrDefaultAsync();
                var vendite = await uow.DbContext.ConfigurazioneVendite.Where(v => v.ID == idAzienda).SingleOrDefaultAsync();

                // Configurazioni è un ConfigurazioniAzienda serializzato in XML; la stringa può
                // iniziare con il BOM.
                XElement x = string.IsNullOrEmpty(configurazione?.Configurazioni)
                    ? new XElement("ConfigurazioniAzienda")
                    : XDocument.Parse(configurazione.Configurazioni.TrimStart('\uFEFF')).Root;

                ID = (string)x.Element("Id");
                Secret = (string)x.Element("Secret");
                StartFrom = (DateTime?)x.Element("StartFrom") ?? DateTime.MinValue;
                CCT = (int?)x.Element("CCT") ?? 0;
                FirmType = (string)x.Element("FirmType");
                AnagraficaServiceUri = (string)x.Element("AnagraficaServiceUri");
                EFatturaServiceUri = (string)x.Element("EFatturaServiceUri");
                HubServiceUri = (string)x.Element("HubServiceUri");
                MessageServiceUri = (string)x.Element("MessageServiceUri");
                PortaleUrl = (string)x.Element("PortaleUrl");
                ApplicationName = servizi?.ApplicationName ?? (string)x.Element("ApplicationName");
                AuthServiceUri = servizi?.AuthServiceUri ?? (string)x.Element("AuthServiceUri");

                EmailBody = configurazione?.EmailBody ?? (string)x.Element("EmailBody");
                ConfermaAutomatica = configurazione?.ConfermaAutomatica ?? false;
                AttivaDebug = configurazione?.AttivaDebug ?? false;
                FlussoStore = configurazione?.FlussoStore ?? false;
                DocsXFiliale = configurazione?.DocsXFiliale ?? false;
                AllegaPDF = vendite?.FatturaPA_AllegaPDF ?? (bool?)x.Element("AllegaPDF") ?? false;
            }
        }
    }
}
