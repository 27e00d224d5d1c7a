using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Job that looks up each given local registry record (Anagrafica) in the hub's company registry,
    /// by tax code or, without it, by VAT number, and stores the identifier of the company found
    /// as the record's HubID. Every record gets a history row under the customer, supplier or
    /// registry title, according to the kind of synchronization. The result arrives through the
    /// downloader's completion event, subscribed once per instance.
    /// </summary>
    public class SincronizzaAziendaJob : ISincronizzaAziendaJob
    {
        private static NLog.ILogger _Logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private IAziendaDownloader _aziendaDownloader;
        private DorriNexDbContext _dbContext;

        // Il record in sincronizzazione e l'ID del messaggio di cronologia del tipo richiesto.
        private Anagrafica _anagrafica;
        private int _idMessaggio;

        public SincronizzaAziendaJob(IActivityHistoryWriter activityHistoryWriter, IAziendaDownloader aziendaDownloader, DorriNexDbContext dbContext)
        {
            _activityHistoryWriter = activityHistoryWriter;
            _aziendaDownloader = aziendaDownloader;
            _dbContext = dbContext;
            _aziendaDownloader.DownloadAziendaCompleted += AziendaDownloader_DownloadAziendaCompleted;
        }

        public async Task DoWorkAsync(IAuthenticationInfo authInfo, TipoSincronizzazione tipo, IList<int> idsAnagrafica, CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");
            SvcIdentità identity = new SvcIdentità { appName = authInfo.AppName, Id = authInfo.Id, SecurityToken = authInfo.SecurityToken };

            foreach (int idAnagrafica in idsAnagrafica.Distinct())
            {
                if (IsCancellationRequested(token))
                    break;

                _anagrafica = await _dbContext.Anagrafica.Where(a => a.ID == idAnagrafica).SingleOrDefaultAsync();
                if (_anagrafica == null)
                    continue;

                switch (tipo)
                {
                    case TipoSincronizzazione.Clienti:
                        _activityHistoryWriter.UpdateCustomerTitle(_anagrafica.Descrizione, _anagrafica.PartitaIva);
                        _idMessaggio = ActivityHistoryWriter.SINCRONIZZAZIONE_CLIENTE;
                        break;
                    case TipoSincronizzazione.Fornitori:
                        _activityHistoryWriter.UpdateSupplierTitle(_anagrafica.Descrizione, _anagrafica.PartitaIva);
                        _idMessaggio = ActivityHistoryWriter.SINCRONIZZAZIONE_FORNITORE;
                        break;
                    default:
                        _activityHistoryWriter.UpdateSincronizzaAnagraficaTitle(string.Format("Anagrafica - Rag. soc.: '{0}' | P. IVA: '{1}'", _anagrafica.Descrizione, _anagrafica.PartitaIva));
                        _idMessaggio = ActivityHistoryWriter.SINCRONIZZAZIONE_ANAGRAFICA;
                        break;
                }

                string identificativo = Identificativo(_anagrafica.CodiceFiscale, _anagrafica.PartitaIva);
                if (string.IsNullOrEmpty(identificativo))
                {
                    await _activityHistoryWriter.WriteWarningAsync(_idMessaggio, "Codice fiscale e partita IVA assenti: anagrafica non sincronizzata.");
                    continue;
                }

                await _aziendaDownloader.DownloadAziendaAsync(identity, identificativo);
            }
            _anagrafica = null;
        }

        /// <summary>
        /// Il codice fiscale, oppure la partita IVA se il codice fiscale è vuoto.
        /// </summary>
        private static string Identificativo(string codiceFiscale, string partitaIva)
        {
            return !string.IsNullOrEmpty(codiceFiscale) ? codiceFiscale : partitaIva;
        }

        private async Task AziendaDownloader_DownloadAziendaCompleted(object sender, DownloadAziendaCompletedEventArgs e)
        {
            if (_anagrafica == null)
                return;

            if (e.Error != null)
            {
                // Un'azienda non trovata arriva come errore di indice sulla lista vuota.
                _Logger.Warn(e.Error, "Anagrafica {0} non sincronizzata.", _anagrafica.ID);
                await _activityHistoryWriter.WriteWarningAsync(_idMessaggio, e.Error is ArgumentOutOfRangeException
                    ? "Azienda non trovata nell'anagrafica dell'hub."
                    : "Errore nella lettura dall'anagrafica dell'hub: " + e.Error.Message);
            }
            else if (e.Azienda == null)
            {
                await _activityHistoryWriter.WriteWarningAsync(_idMessaggio, "Nessun dato ricevuto dall'anagrafica dell'hub.");
            }
            else
            {
                _anagrafica.HubID = Identificativo(e.Azienda.CodiceFiscale, e.Azienda.PartitaIva);
                await _dbContext.SaveChangesAsync();
                await _activityHistoryWriter.WriteInfoAsync(_idMessaggio, string.Format("Associata all'azienda dell'hub {0} ({1}).", _anagrafica.HubID, e.Azienda.RagioneSociale));
            }
        }

        private bool IsCancellationRequested(CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                _Logger.Trace("Richiesta l'interruzione dell'operazione di SINCRONIZZAZIONE.");

                return true;
            }

            return false;
        }
    }
}
