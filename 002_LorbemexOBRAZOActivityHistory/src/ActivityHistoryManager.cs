/*
 * Writes, reads and prunes rows of the AttivitaPianificataHistory table, opening a fresh
 * AHDbContext from the supplied connection string on every call, so no state is shared between
 * calls. The write path builds an entity with InitAttivitaPianificata and saves it. It then, in
 * the same context, deletes rows whose DataCreazione is more than 30 days before the current local
 * time. The synchronous version prunes across all companies, while the asynchronous one prunes
 * only rows with the same IDAzienda. Read and delete methods filter on TipoAttivita and load the
 * matching rows into memory before the context is disposed.
 */
namespace Lorbemex.OBRAZO.ActivityHistory {
    using Lorbemex.OBRAZO.ActivityHistory.Model;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Threading.Tasks;
    
    
    /// <summary>
    /// Hidden from COM; COM clients reach these methods through ActivityHistoryServices instead.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class ActivityHistoryManager {
        
        public static void CreateRowHistory(string connectionString, string titolo, string dettaglio, TipoHistory tipoHistory, TipoAttivitaPianificata tipoAttivita, Nullable<int> idTipoOggetto = null, Nullable<int> idOggetto = null, Nullable<System.Guid> idDocumento = null, Nullable<int> idAzienda = null) {
            using (AHDbContext context = new AHDbContext(connectionString)) {
                AttivitaPianificataHistory history = InitAttivitaPianificata(titolo, dettaglio, tipoHistory, idTipoOggetto, idOggetto, idDocumento, tipoAttivita, idAzienda);
                context.AttivitaPianificataHistory.Add(history);
                // The insert is saved on its own before pruning, so the new row stays stored even
                // if the cleanup query or its save throws; its DataCreazione is now, so the cutoff
                // below never removes it.
                context.SaveChanges();
                // The cutoff is now minus 30 days and strict: a row made 31 days ago is removed,
                // one made 29 days ago is kept. It is local time, matching how
                // InitAttivitaPianificata stamps rows.
                DateTime upperBound = (DateTime.Now - new TimeSpan(30, 0, 0, 0));
                // No IDAzienda or TipoAttivita filter: every expired row in the table is deleted,
                // whatever company or activity wrote it.
                List<AttivitaPianificataHistory> lista = context.AttivitaPianificataHistory.Where(a => a.DataCreazione < upperBound).ToList();
                // Skips a second save when nothing has expired.
                if ((lista.Count() > 0)) {
                    context.AttivitaPianificataHistory.RemoveRange(lista);
                    context.SaveChanges();
                }
            }
        }
        
        public static async Task CreateRowHistoryAsync(string connectionString, string titolo, string dettaglio, TipoHistory tipoHistory, TipoAttivitaPianificata tipoAttivita, Nullable<int> idTipoOggetto = null, Nullable<int> idOggetto = null, Nullable<System.Guid> idDocumento = null, Nullable<int> idAzienda = null) {
            using (AHDbContext context = new AHDbContext(connectionString)) {
                AttivitaPianificataHistory history = InitAttivitaPianificata(titolo, dettaglio, tipoHistory, idTipoOggetto, idOggetto, idDocumento, tipoAttivita, idAzienda);
                context.AttivitaPianificataHistory.Add(history);
                await context.SaveChangesAsync();
                DateTime upperBound = (DateTime.Now - new TimeSpan(30, 0, 0, 0));
                // Unlike the synchronous overload, pruning is limited to rows whose IDAzienda
                // equals the one passed, so other companies' expired rows survive this call.
                List<AttivitaPianificataHistory> lista = context.AttivitaPianificataHistory.Where(a => ((a.DataCreazione < upperBound) 
                                && (a.IDAzienda == idAzienda))).ToList();
                if ((lista.Count() > 0)) {
                    context.AttivitaPianificataHistory.RemoveRange(lista);
                    await context.SaveChangesAsync();
                }
            }
        }
        
        /// <summary>
        /// Riga informativa della cronologia delle anagrafiche (TipoAttivita.ElaborazioneAnagrafiche),
        /// senza azienda.
        /// </summary>
        public static Task CreateRowHistoryAsync(string connectionString, string titolo, string dettaglio) {
            return CreateRowHistoryAsync(connectionString, titolo, dettaglio, TipoHistory.Info, TipoAttivita.ElaborazioneAnagrafiche);
        }
        
        public static IEnumerable<AttivitaPianificataHistory> GetHistoryFromTask(string connectionString, TipoAttivitaPianificata tipoAttivita) {
            using (AHDbContext db = new AHDbContext(connectionString)) {
                // ToList runs the query inside the using block, because a deferred query could not
                // run once the context is disposed; it yields an empty list when nothing matches.
                return db.AttivitaPianificataHistory.Where(a => (a.TipoAttivita == tipoAttivita)).ToList();
            }
        }
        
        public static void DeleteHistoryBeforeDate(string connectionString, DateTime dataDa, TipoAttivitaPianificata tipoAttivita) {
            using (AHDbContext db = new AHDbContext(connectionString)) {
                // The boundary is inclusive: a row stamped exactly at dataDa is removed. Only rows
                // of the given activity are touched.
                List<AttivitaPianificataHistory> lista = db.AttivitaPianificataHistory.Where(a => ((a.TipoAttivita == tipoAttivita) 
                                && (a.DataCreazione <= dataDa))).ToList();
                // With an empty list there is nothing tracked for removal, so SaveChanges makes no
                // database change.
                db.AttivitaPianificataHistory.RemoveRange(lista);
                db.SaveChanges();
            }
        }
        
        public static void DeleteHistoryByTask(string connectionString, TipoAttivitaPianificata tipoAttivita) {
            using (AHDbContext db = new AHDbContext(connectionString)) {
                // Every row of the activity is loaded into memory first; EF6 then issues one
                // DELETE per row on SaveChanges.
                List<AttivitaPianificataHistory> lista = db.AttivitaPianificataHistory.Where(a => (a.TipoAttivita == tipoAttivita)).ToList();
                db.AttivitaPianificataHistory.RemoveRange(lista);
                db.SaveChanges();
            }
        }
        
        /// <summary>
        /// Builds the entity without touching the database; ID stays 0 for the identity column to
        /// fill on save, and MachineName records the host that ran the call.
        /// </summary>
        private static AttivitaPianificataHistory InitAttivitaPianificata(string titolo, string dettaglio, TipoHistory tipoHistory, Nullable<int> idTipoOggetto, Nullable<int> idOggetto, Nullable<System.Guid> idDocumento, TipoAttivitaPianificata tipoAttivita, Nullable<int> idAzienda) {
            AttivitaPianificataHistory history = new AttivitaPianificataHistory();
            history.DataCreazione = DateTime.Now;
            history.Dettaglio = dettaglio;
            history.TipoHistory = tipoHistory;
            history.Titolo = titolo;
            history.TipoAttivita = tipoAttivita;
            history.MachineName = Environment.MachineName;
            history.IDDocumento = idDocumento;
            history.IDOggetto = idOggetto;
            history.IDTipoOggetto = idTipoOggetto;
            history.IDAzienda = idAzienda;
            return history;
        }
    }
}
