using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FluentValidation;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Validation;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Job that prepares the documents to send: for each given document "pronto per estrazione" (1)
    /// or in error (16) and not locked by another run, it links the latest exchange file (XML) that
    /// the accounting program produced for its Oggetto, fills channel, sender, transmitter and
    /// recipient, checks the result with DatiDocumentoValidator and moves the document to state 3,
    /// locked with the context's LockGuid for the upload and status jobs that follow. A document
    /// that fails goes to state 16 and is retried by the next run.
    /// </summary>
    public class EstrazioneJob : IEstrazioneJob
    {
        private static NLog.ILogger _Logger = NLog.LogManager.GetCurrentClassLogger();

        private IActivityHistoryWriter _activityHistoryWriter;
        private DorriNexDbContext _dbContext;

        // ID dello stato documento "PRONTO PER ESTRAZIONE"
        private const int StatoDocumento_ProntoPerEstrazione = 1;
        // ID dello stato documento estratto, pronto per l'invio
        private const int StatoDocumento_Estratto = 3;
        // ID dello stato documento "ERRORE"
        private const int StatoDocumento_Errore = 16;
        private const int TipoTrasferimento_Invio = 1;
        // ID dei canali HUB_TipoCanale "SDI" e "STORE"
        private const int TipoCanale_SDI = 1;
        private const int TipoCanale_Store = 5;

        public EstrazioneJob(IActivityHistoryWriter activityHistoryWriter, DorriNexDbContext dbContext)
        {
            _activityHistoryWriter = activityHistoryWriter;
            _dbContext = dbContext;
        }

        public async Task DoWorkAsync(IEnumerable<Guid> ids, CancellationToken token)
        {
            _Logger.Trace("DoWorkAsync");
            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.ESTRAZIONE_AVVIO);

            // Il lock di questa esecuzione; le sessioni successive lo leggono dal contesto.
            if (_dbContext.LockGuid == Guid.Empty)
                _dbContext.LockGuid = Guid.NewGuid();

            List<Guid> idList = ids.ToList();
            List<HUB_Documento> documenti = await _dbContext.HUB_Documento
                .Include(x => x.Dati)
                .Where(x => idList.Contains(x.ID) &&
                            (x.IDStatoDocumento == StatoDocumento_ProntoPerEstrazione || x.IDStatoDocumento == StatoDocumento_Errore) &&
                            x.DataElaborazione == null)
                .ToListAsync(token);

            foreach (HUB_Documento documento in documenti)
            {
                if (IsCancellationRequested(token))
                    break;
                try
                {
                    await EstraiAsync(documento);
                }
                catch (Exception ex)
                {
                    _Logger.Warn(ex, "Errore nell'estrazione del documento {0}.", documento.ID);
                    documento.IDStatoDocumento = StatoDocumento_Errore;
                    documento.TimestampStato = DateTime.Now;
                    documento.Annotazioni = null;
                    documento.DataElaborazione = null;
                    await _dbContext.SaveChangesAsync();
                    await _activityHistoryWriter.WriteErrorAsync(ActivityHistoryWriter.ESTRAZIONE_ERRORE, documento.ID, documento.ID);
                }
            }

            await _activityHistoryWriter.WriteInfoAsync(ActivityHistoryWriter.ESTRAZIONE_FINE);
        }

        private async Task EstraiAsync(HUB_Documento documento)
        {
            // L'XML del documento è l'ultimo file di scambio prodotto per il suo Oggetto.
            DocExchange docExchange = await _dbContext.DocExchange
                .Include(x => x.TipoFileExchange)
                .Where(x => x.IDOggetto == documento.IDOggetto && x.IDTipoOggetto == documento.IDTipoOggetto)
                .OrderByDescending(x => x.ID)
                .FirstOrDefaultAsync();

            // Mittente e trasmittente sono l'azienda, con il suo HubID.
            Azienda azienda = await _dbContext.Azienda.Where(a => a.ID == documento.IDAzienda).SingleOrDefaultAsync();
            Anagrafica anagrafica = azienda == null ? null : await _dbContext.Anagrafica.Where(a => a.ID == azienda.IDAnagrafica).SingleOrDefaultAsync();

            // Senza un canale scelto, il canale è SDI, oppure STORE se l'azienda usa solo quel flusso.
            int idTipoCanale = documento.IDTipoCanale ?? TipoCanale_SDI;
            if (documento.IDTipoCanale == null &&
                await _dbContext.HUB_Configurazione.AnyAsync(c => c.IDAzienda == documento.IDAzienda && c.FlussoStore))
                idTipoCanale = TipoCanale_Store;
            HUB_TipoCanale tipoCanale = await _dbContext.HUB_TipoCanale.Where(c => c.ID == idTipoCanale).SingleOrDefaultAsync();

            // Il destinatario è il codice fiscale del cliente o, se manca, la partita IVA.
            string recipient = documento.Dati == null ? null :
                !string.IsNullOrEmpty(documento.Dati.Nom_codice_fiscale) ? documento.Dati.Nom_codice_fiscale : documento.Dati.Nom_partita_IVA;

            var dati = new Validation.DatiDocumento
            {
                IDStatoDocumento = StatoDocumento_Estratto,
                NomeFile = docExchange?.NomeExchange,
                RecipientID = recipient,
                TipoCanale = tipoCanale?.TipoCanale,
                TipoFile = docExchange?.TipoFileExchange?.HUB,
                TransmitterID = anagrafica?.HubID
            };
            new DatiDocumentoValidator().ValidateAndThrow(dati);

            documento.IDExchange = docExchange.ID;
            documento.IDTipoCanale = idTipoCanale;
            documento.IDTipoTrasferimento = TipoTrasferimento_Invio;
            documento.SenderID = anagrafica.HubID;
            documento.TransmitterID = anagrafica.HubID;
            documento.RecipientID = recipient;
            documento.IDStatoDocumento = StatoDocumento_Estratto;
            documento.TimestampStato = DateTime.Now;
            documento.Annotazioni = _dbContext.LockGuid.ToString();
            documento.DataElaborazione = DateTime.Now;

            await _dbContext.SaveChangesAsync();
            _Logger.Info("Il documento {0} è stato estratto.", documento.ID);
        }

        private bool IsCancellationRequested(CancellationToken token)
        {
            if (token.IsCancellationRequested)
            {
                _Logger.Trace("Richiesta l'interruzione dell'operazione di ESTRAZIONE.");

                return true;
            }

            return false;
        }
    }
}
