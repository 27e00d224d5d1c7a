using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;

namespace Lorbemex.OBRAZO.DorriNex.Service
{
    /// <summary>
    /// Copia nell'anagrafica locale i dati dell'azienda letti dall'hub (ragione sociale, codici,
    /// sede legale) e ne aggiorna gli uffici (SitoPerAnagrafica con lo stesso HubID, con il comune
    /// della sede), aggiungendo quelli nuovi; l'esito è scritto nella cronologia.
    /// </summary>
    public class DatiAnagraficaManager : IDatiAnagraficaManager
    {
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;

        public DatiAnagraficaManager(IActivityHistoryWriter activityHistoryWriter, DorriNexDbContext dbContext)
        {
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
        }

        public async Task AggiornaDatiAzienda(int idAnagraficaLocale, IAziendeResultItem aziendaHub)
        {
            _logger.Trace("AggiornaDatiAzienda");
            Anagrafica anagrafica = await _dbContext.Anagrafica.Where(a => a.ID == idAnagraficaLocale).SingleOrDefaultAsync();
            if (anagrafica == null)
            {
                await _activityHistoryWriter.WriteWarningAsync(ActivityHistoryWriter.UPDATEAZIENDA_NESSUNAANAGRAFICA, aziendaHub.PartitaIva, aziendaHub.CodiceFiscale);
                return;
            }

            anagrafica.Descrizione = aziendaHub.RagioneSociale;
            anagrafica.CodiceFiscale = aziendaHub.CodiceFiscale;
            anagrafica.PartitaIva = aziendaHub.PartitaIva;
            if (aziendaHub.SedeLegale != null)
            {
                anagrafica.Indirizzo = aziendaHub.SedeLegale.Indirizzo;
                anagrafica.Cap = aziendaHub.SedeLegale.Cap;
            }

            List<SitoPerAnagrafica> siti = await _dbContext.SitoPerAnagrafica.Where(s => s.IDAnagrafica == idAnagraficaLocale).ToListAsync();
            // Gli ID non sono generati dal database: massimo + 1, come negli altri job.
            int nextId = (await _dbContext.SitoPerAnagrafica.MaxAsync(s => (int?)s.ID) ?? 0) + 1;
            // Un ufficio nuovo prende il tipo sito di quelli già presenti, altrimenti il primo tipo.
            int idTipoSito = siti.Count > 0 ? siti[0].IDTipoSito : await _dbContext.TipoSito.MinAsync(t => (int?)t.IDTipoSito) ?? 0;
            int aggiunti = 0;
            int aggiornati = 0;
            foreach (IUfficio ufficio in aziendaHub.Uffici ?? new List<IUfficio>())
            {
                SitoPerAnagrafica sito = siti.FirstOrDefault(s => s.HubID == ufficio.Id);
                if (sito == null)
                {
                    sito = new SitoPerAnagrafica { ID = nextId++, IDAnagrafica = idAnagraficaLocale, IDTipoSito = idTipoSito, HubID = ufficio.Id };
                    _dbContext.SitoPerAnagrafica.Add(sito);
                    aggiunti++;
                }
                else if (sito.HubDataUltimaModifica == ufficio.DataUltimaModifica)
                    continue;
                else
                    aggiornati++;

                sito.Descrizione = ufficio.Descrizione;
                sito.Indirizzo = ufficio.Sede?.Indirizzo;
                sito.Cap = ufficio.Sede?.Cap;
                // Il comune dell'ufficio, per nome della città della sede: la finestra dei dati
                // anagrafici ne mostra la provincia.
                string citta = ufficio.Sede?.Citta;
                sito.IDComune = (await _dbContext.Comune.Where(c => c.Nome == citta).FirstOrDefaultAsync())?.ID;
                sito.HubDataUltimaModifica = ufficio.DataUltimaModifica;
                sito.DataUltimaVariazione = DateTime.Now;
            }

            await _dbContext.SaveChangesAsync();

            if (aggiunti > 0)
                await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.UPDATEAZIENDA_UFFICIAGGIUNTI, aziendaHub.PartitaIva, aziendaHub.CodiceFiscale);
            if (aggiornati > 0)
                await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.UPDATEAZIENDA_UFFICIAGGIORNATI, aziendaHub.PartitaIva, aziendaHub.CodiceFiscale, aggiornati);
            if (aggiunti == 0 && aggiornati == 0)
                await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.UPDATEAZIENDA_UFFICINONAGGIORNATI, aziendaHub.PartitaIva, aziendaHub.CodiceFiscale);
        }
    }
}
