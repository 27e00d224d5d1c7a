/*
 * Records each incoming object as a new hub document row and links the object to it, with one save
 * per object and activity-history rows at the start, after each success and at the end.
 * DoWorkAsync adds a HUB_Documento with a fresh Guid, then attaches an AutoMapper copy of the
 * object with HUB_IDDocumento set and marked Modified, so one SaveChangesAsync inserts the hub row
 * and updates the object together. The injected context is shared across the whole loop, so a
 * failed item's pending entries are detached before the next item. Failures are counted and
 * logged, not rethrown.
 */
using AutoMapper;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using NLog;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace SeltaRen.Service
{
    public class AcquisisciDocumentiJob : IAcquisisciDocumentiJob, IJob<IEnumerable<Oggetto>>
    {
        private string _connectionString;
        /// <summary>
        /// Supplies the single DbContext used for every add, attach and save in a run, so any
        /// pending state left in it carries over to the next item.
        /// </summary>
        private IDbContextFactory<DorriNexDbContext> _dbContextUow = null;
        /// <summary>
        /// Written into IDTipoTrasferimento of each new hub row.
        /// </summary>
        private const int TipoTrasferimento_Invio = 1;
        /// <summary>
        /// Written into IDStatoDocumento of each new hub row, next to the current local time in
        /// TimestampStato.
        /// </summary>
        private const int DocumentoProntoPerEstrazione = 1;
        private IMapper _mapper = null;
        static NLog.ILogger _logger = LogManager.GetCurrentClassLogger();

        #region Constructors
        public AcquisisciDocumentiJob(IDMTSettings settings, IDbContextFactory<DorriNexDbContext> dbContextUow)
        {
            #region AutoMapper Configuration

            var mapperConfiguration = new MapperConfiguration(cfg =>
            {
                // Self-map that copies the object's scalar columns but skips its five navigation
                // properties, so attaching the copy does not pull related entities into the
                // context.
                cfg.CreateMap<Oggetto, Oggetto>()
                  .ForMember(x => x.Dati, opt => opt.Ignore())
                  .ForMember(x => x.TipoOggetto, opt => opt.Ignore())
                  .ForMember(x => x.Sezionale, opt => opt.Ignore())
                  .ForMember(x => x.Documenti, opt => opt.Ignore())
                  .ForMember(x => x.ExchangeDocuments, opt => opt.Ignore());
            });

            _mapper = mapperConfiguration.CreateMapper();

            #endregion

            _dbContextUow = dbContextUow;
            // Used only for the activity-history rows, which go through ActivityHistoryManager
            // rather than the injected context.
            _connectionString = settings.GetSetting<string>("ConnectionString");
        }
        #endregion

        #region Public Methods
        public void Dispose()
        {
            _logger.Trace("Dispose");
        }

        public async Task DoWorkAsync(IEnumerable<Oggetto> oggettoList)
        {
            _logger.Trace("Inizio di {0}", "DoWorkAsync");

            // The start row carries no object or document ids; the per-item row below carries
            // both.
            await ActivityHistoryManager.CreateRowHistoryAsync(_connectionString, "Gestionale", "Acquisizione documenti iniziata.", TipoHistory.Base, TipoAttivitaPianificata.AcquisizioneDocumenti);

            int documentiCorrettiCounter = 0;
            int documentiConErroreCounter = 0;

            foreach (var oggetto in oggettoList)
            {
                try
                {
                    // Generated on the client so the same id can go into the hub row, the object's
                    // foreign key and the history row before anything is saved.
                    var newHubDocumentoId = System.Guid.NewGuid();

                    _dbContextUow.DbContext.HUB_Documento.Add(new HUB_Documento()
                    {
                        IDAzienda = oggetto.IDAzienda,
                        TimestampStato = System.DateTime.Now,
                        ID = newHubDocumentoId,
                        IDStatoDocumento = DocumentoProntoPerEstrazione,
                        IDOggetto = oggetto.IDOggetto,
                        IDTipoOggetto = oggetto.IDTipoOggetto,
                        IDTipoTrasferimento = TipoTrasferimento_Invio
                    });

                    var oggettoPoco = new Oggetto();

                    // Applico automapping per gestire più facilmente il detach di entity attached
                    _mapper.Map(oggetto, oggettoPoco);

                    // Il trucco è il seguente: l'entity corrente la stacco dal context e ne creo una nuova con il mapping
                    // e poi la aggiungo nuovamente al context corrente
                    _dbContextUow.DbContext.Oggetto.Attach(oggettoPoco);
                    // Set after Attach, where the entity starts Unchanged; the next line forces
                    // Modified so all its scalar columns, this key included, are written.
                    oggettoPoco.HUB_IDDocumento = newHubDocumentoId;
                    _dbContextUow.DbContext.Entry(oggettoPoco).State = EntityState.Modified;

                    // A single save commits both the hub insert and the object update; if it
                    // throws, the item is not counted as correct and the catch cleans up.
                    await _dbContextUow.DbContext.SaveChangesAsync();

                    await ActivityHistoryManager.CreateRowHistoryAsync(
                        _connectionString,
                        "Gestionale",
                        "Acquisito correttamente.",
                        TipoHistory.Base,
                        TipoAttivitaPianificata.AcquisizioneDocumenti,
                        oggetto.IDTipoOggetto,
                        oggetto.IDOggetto,
                        newHubDocumentoId);

                    // Any exception before this point, including one from the history write after
                    // a successful save, is caught below and counted as an error instead.
                    documentiCorrettiCounter++;

                    _logger.Debug("Il documento con IdOggetto:{0} - IdTipoOggetto:{1} è stato acquisito correttamente.", oggetto.IDOggetto, oggetto.IDTipoOggetto);
                }
                catch (Exception ex)
                {
                    // Entities left pending by a failed save are detached from the shared context,
                    // so later saves in the same run do not try to write them again.
                    foreach (var entry in _dbContextUow.DbContext.ChangeTracker.Entries()
                        .Where(e => e.State == EntityState.Added || e.State == EntityState.Modified).ToList())
                    {
                        // Detaching the Added hub row discards it; detaching the Modified copy
                        // leaves the database row as it was.
                        entry.State = EntityState.Detached;
                    }

                    documentiConErroreCounter++;

                    // The full exception text goes only to the log; no history row is written for
                    // a failed item.
                    _logger.Warn("Errore durante l'acquisizione del documento con IdOggetto:{0} - IdTipoOggetto:{1}. Errore:{2}", oggetto.IDOggetto, oggetto.IDTipoOggetto, ex.ToString());
                }
            }

            // Count() enumerates oggettoList a second time. Example: 5 objects where the third
            // save throws give total 5, Corretti 4, Errori 1.
            string endMessage = $"Acquisizione documenti conclusa. Numero totale di documento:{oggettoList.Count()}. Corretti:{documentiCorrettiCounter} - Errori:{documentiConErroreCounter}";
            await ActivityHistoryManager.CreateRowHistoryAsync(_connectionString, "Gestionale", endMessage, TipoHistory.Base, TipoAttivitaPianificata.AcquisizioneDocumenti);

            _logger.Trace("Fine di {0}", "DoWorkAsync");
        }

        #endregion
    }
}
