/*
 * Turns numeric event ids into history rows. Each id maps in _messages to a title key and a format
 * string. The title key is looked up in _titles and the format string is filled with the caller's
 * arguments. The result goes, with the connection string from the awaited configuration, to
 * ActivityHistoryManager.CreateRowHistoryAsync. The Error, Info and Warning families differ only
 * in the TipoHistory they pass, and their overloads only in which link ids they supply. Subclasses
 * fix the TipoAttivitaPianificata stamped on every row through Tipo. The Update*Title methods
 * rewrite _titles in place, so they must run before the writes that should carry the new title.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Configuration;

namespace Lorbemex.OBRAZO.DorriNex.ActivityHistory
{
    /// <summary>
    /// Contract for logging history rows. The three Update*Title methods change per-instance state
    /// that later Write calls read. Each of the nine Write methods produces one row whose kind is
    /// given by its name and whose links are given by its parameters.
    /// </summary>
    public interface IActivityHistoryWriter
    {
        /// <summary>
        /// Sets the title used by customer-sync rows from ragioneSociale and partitaIva. It affects
        /// only writes made later on the same instance.
        /// </summary>
        void UpdateCustomerTitle(string ragioneSociale, string partitaIva);

        void UpdateSupplierTitle(string ragioneSociale, string partitaIva);

        /// <summary>
        /// Replaces the title of general sync rows with the given text, used as it is.
        /// </summary>
        void UpdateSincronizzaAnagraficaTitle(string title);

        /// <summary>
        /// Binding trap: a call whose second argument is a Guid binds to the idDocumento overload,
        /// and a call shaped (int, int, int, Guid, ...) binds to the full overload. A Guid or ints
        /// meant only as format arguments must therefore be passed inside an explicit object array,
        /// e.g. WriteErrorAsync(id, new object[] { g }).
        /// </summary>
        Task WriteErrorAsync(int id, params object[] args);

        Task WriteErrorAsync(int id, System.Guid idDocumento, params object[] args);

        /// <summary>
        /// idTipoOggetto and idOggetto are plain ints here, so rows written through this overload
        /// always carry both values.
        /// </summary>
        Task WriteErrorAsync(int id, int idTipoOggetto, int idOggetto, System.Guid idDocumento, params object[] args);

        /// <summary>
        /// Info rows are recorded with TipoHistory.Custom rather than a dedicated info kind.
        /// </summary>
        Task WriteInfoAsync(int id, params object[] args);

        Task WriteInfoAsync(int id, System.Guid idDocumento, params object[] args);

        Task WriteInfoAsync(int id, int idTipoOggetto, int idOggetto, System.Guid idDocumento, params object[] args);

        /// <summary>
        /// Same argument rules as WriteErrorAsync; only the recorded TipoHistory differs.
        /// </summary>
        Task WriteWarningAsync(int id, params object[] args);

        Task WriteWarningAsync(int id, System.Guid idDocumento, params object[] args);

        Task WriteWarningAsync(int id, int idTipoOggetto, int idOggetto, System.Guid idDocumento, params object[] args);
    }

    /// <summary>
    /// Base for the concrete writers. It holds the id tables and the per-instance titles, and every
    /// write funnels through one CreateRowHistoryAsync call shape. A subclass supplies only Tipo.
    /// </summary>
    public abstract class ActivityHistoryWriter : IActivityHistoryWriter
    {
        /// <summary>
        /// Public ids 0 through 59 are the keys of _messages, and each has an entry there. A new
        /// constant needs a matching _messages entry, or every write using it throws
        /// KeyNotFoundException. Each trailing comment repeats the text of that entry.
        /// </summary>
        public const int CARICAMENTO_AVVIO = 0;     // Invio documenti iniziato.
        public const int CARICAMENTO_FINE = 1;      // Invio documenti concluso.
        public const int CARICAMENTO_ERRORE = 2;    // Errore durante la fase di invio.
        public const int CARICAMENTO_ERRORE_403 = 3;    // Credenziali errate.
        public const int CARICAMENTO_ERRORE_404 = 4;    // Ufficio destinatario inesistente.
        public const int CARICAMENTO_ERRORE_409 = 5;    // Documento già presente. Dati aggiornati.
        public const int CARICAMENTO_DOC_INVIATO = 6;   // Documento inviato correttamente. Agyo ID: {0}
        public const int CARICAMENTO_MESSAGGIO = 7; // {0}
        public const int ESTRAZIONE_AVVIO = 8;        // Estrazione documenti iniziata.
        public const int ESTRAZIONE_FINE = 9;         // Estrazione documenti conclusa.
        public const int VERIFICA_DOWNLOAD_AVVIO = 10;        // Verifica documenti a disposizione iniziata.
        public const int VERIFICA_DOWNLOAD_FINE = 11;         // Verifica documenti a disposizione per terminata. Documenti presenti: {0}.
        public const int VERIFICA_DOWNLOAD_INTERROTTA = 12;   // Verifica documenti a disposizione interrotta.
        public const int VERIFICA_DOWNLOAD_DOCUMENTO_A_DISPOSIZIONE = 13; // Documento a disposizione.
        public const int DOWNLOAD_AVVIO = 14;    // Acquisizione documenti iniziata.
        public const int DOWNLOAD_FINE = 15;     // Acquisizione documenti conclusa.
        public const int DOWNLOAD_EFFETTUATO = 16;   // Scaricato.
        public const int DOWNLOAD_ERRORE = 17;   // Non è stato possibile scaricare il documento.
        public const int UPDATEAZIENDA_NESSUNAANAGRAFICA = 18;   // L'azienda con partita iva {0} e codice fiscale {1} non risulta presente.
        public const int UPDATEAZIENDA_UFFICIAGGIUNTI = 19;  // Uffici aggiunti all'azienda con partita iva {0} e codice fiscale {1}.
        public const int UPDATEAZIENDA_UFFICINONAGGIORNATI = 20; // Nessun ufficio aggiornato per l'azienda con partita iva {0} e codice fiscale {1}.
        public const int UPDATEAZIENDA_UFFICIAGGIORNATI = 21;    // Gli uffici dell'azienda con partita iva {0} e codice fiscale {1} sono stati aggiornati. Uffici aggiornati: {2}
        public const int CAMBIO_STATO = 22;   // Nuovo stato {0} - {1}
        public const int SINCRONIZZAZIONE_CLIENTE = 23;   // {0}
        public const int SINCRONIZZAZIONE_FORNITORE = 24; // {0}
        public const int MESSAGGIO_SCARICATO = 25; // Messaggio scaricato {0}
        public const int DOCUMENTO_CONFERMATO = 26;   // Confermato.
        public const int CONFERMA_ERRORE = 27;   // Non è stato possibile confermare il documento.
        public const int CONFERMA_AVVIO = 28;    // Conferma documenti iniziata.
        public const int CONFERMA_FINE = 29;     // Conferma documenti conclusa.
        public const int SINCRONIZZAZIONE_ANAGRAFICA = 30; // {0}
        public const int ESTRAZIONE_ERRORE = 31;      // Errore nell'estrazione documento con id documento {0}.
        public const int DOCUMENTO_RIFIUTATO = 32;    // Rifiutato.
        public const int RIFIUTO_ERRORE = 33;    // Non è stato possibile rifiutare il documento.
        public const int RIFIUTO_AVVIO = 34;    // Rifiuto documenti iniziato.
        public const int RIFIUTO_FINE = 35;    // Rifiuto documenti concluso.
        public const int DOCUMENTO_ACCETTATO = 36;    // Accettato.
        public const int ACCETTAZIONE_ERRORE = 37;    // Non è stato possibile accettare il documento.
        public const int ACCETTAZIONE_AVVIO = 38;    // Accettazione documenti iniziata.
        public const int ACCETTAZIONE_FINE = 39;    // Accettazione documenti conclusa.
        public const int DOCUMENTO_ARCHIVIATO = 40;   // Archiviazione in CCT.
        public const int CCT_ERRORE = 41;   // Non è stato possibile archiviare il documento in CCT: {0}.
        public const int CCT_AVVIO = 42;    // Archiviazione CCT documenti iniziata.
        public const int CCT_FINE = 43;    // Archiviazione CCT documenti conclusa.
        public const int DOCUMENTO_INVIATO = 44;    // Files XML inviati.
        public const int INVIO_ERRORE = 45;    // Non è stato possibile inviare i files XML.
        public const int INVIO_AVVIO = 46;    // Invio files XML iniziato.
        public const int INVIO_FINE = 47;    // Invio files XML concluso.
        public const int DOCUMENTO_IMPMAN = 48;    // Stato documento modificato in 'Importato manualmente'.
        public const int IMPMAN_ERRORE = 49;    // Non è stato possibile modificare lo stato documento in 'Importato manualmente'.
        public const int IMPMAN_AVVIO = 50;    // Modifica stato documenti in 'Importato manualmente' iniziata.
        public const int IMPMAN_FINE = 51;    // Modifica stato documenti in 'Importato manualmente' conclusa.
        public const int DOCUMENTO_ELIMINA = 52;    // Documento eliminato.
        public const int ELIMINA_ERRORE = 53;    // Non è stato possibile eliminare il documento.
        public const int ELIMINA_AVVIO = 54;    // Eliminazione documenti iniziata.
        public const int ELIMINA_FINE = 55;    // Eliminazione documenti conclusa.
        public const int DOCUMENTO_AZZERA = 56;    // Stato documento azzerato.
        public const int AZZERA_ERRORE = 57;    // Non è stato possibile azzerare lo stato del documento.
        public const int AZZERA_AVVIO = 58;    // Azzeramento stato documenti iniziato.
        public const int AZZERA_FINE = 59;    // Azzeramento stato documenti concluso.

        /// <summary>
        /// Private keys into _titles, stored as Item1 of each _messages entry. Many ids share one
        /// title: ids 0 through 7 all resolve to TITLE_UPLOAD.
        /// </summary>
        private const int TITLE_UPLOAD = 0;
        private const int TITLE_ESTRAZIONE = 1;
        private const int TITLE_DOWNLOAD = 2;
        private const int TITLE_AZIENDA = 3;
        private const int TITLE_CAMBIO_STATO = 4;
        private const int TITLE_SINCRONIZZA_CLIENTE = 5;
        private const int TITLE_SINCRONIZZA_FORNITORE = 6;
        private const int TITLE_MESSAGGI = 7;
        private const int TITLE_CONFERMA = 8;
        private const int TITLE_SINCRONIZZAZIONE = 9;
        private const int TITLE_RIFIUTO = 10;
        private const int TITLE_ACCETTAZIONE = 11;
        private const int TITLE_CCT = 12;
        private const int TITLE_INVIA = 13;
        private const int TITLE_IMPMAN = 14;
        private const int TITLE_ELIMINA = 15;
        private const int TITLE_AZZERA = 16;

        /// <summary>
        /// Not resolved in the constructor. It is awaited on every write to read ConnectionString,
        /// which selects the database that receives the row.
        /// </summary>
        private System.AsyncLazy<ITSHubConfiguration> _configuration;

        /// <summary>
        /// An instance field, so each writer owns its table. It maps an id to a title key and a
        /// text factory. The factory is invoked on every write and its result is used as a
        /// composite format string, so a literal brace in a text would have to be doubled.
        /// Placeholder count varies by id: UPDATEAZIENDA_UFFICIAGGIORNATI needs three arguments,
        /// CAMBIO_STATO two, and many need none.
        /// </summary>
        private Dictionary<int, System.Tuple<int, System.Func<string>>> _messages = new Dictionary<int, System.Tuple<int, System.Func<string>>>()
        {
            { CARICAMENTO_AVVIO, new System.Tuple<int, System.Func<string>>(TITLE_UPLOAD, () => "Invio documenti iniziato.") },
            { CARICAMENTO_FINE, new System.Tuple<int, System.Func<string>>(TITLE_UPLOAD, () => "Invio documenti concluso.") },
            { CARICAMENTO_ERRORE, new System.Tuple<int, System.Func<string>>(TITLE_UPLOAD, () => "Errore durante la fase di invio.") },
            { CARICAMENTO_ERRORE_403, new System.Tuple<int, System.Func<string>>(TITLE_UPLOAD, () => "Credenziali errate.") },
            { CARICAMENTO_ERRORE_404, new System.Tuple<int, System.Func<string>>(TITLE_UPLOAD, () => "Ufficio destinatario inesistente.") },
            { CARICAMENTO_ERRORE_409, new System.Tuple<int, System.Func<string>>(TITLE_UPLOAD, () => "Documento già presente. Dati aggiornati.") },
            { CARICAMENTO_DOC_INVIATO, new System.Tuple<int, System.Func<string>>(TITLE_UPLOAD, () => "Documento inviato correttamente. Agyo ID: {0}") },
            { CARICAMENTO_MESSAGGIO, new System.Tuple<int, System.Func<string>>(TITLE_UPLOAD, () => "{0}") },
            { ESTRAZIONE_AVVIO, new System.Tuple<int, System.Func<string>>(TITLE_ESTRAZIONE, () => "Estrazione documenti iniziata.") },
            { ESTRAZIONE_FINE, new System.Tuple<int, System.Func<string>>(TITLE_ESTRAZIONE, () => "Estrazione documenti conclusa.") },
            { VERIFICA_DOWNLOAD_AVVIO, new System.Tuple<int, System.Func<string>>(TITLE_DOWNLOAD, () => "Verifica documenti a disposizione iniziata.") },
            { VERIFICA_DOWNLOAD_FINE, new System.Tuple<int, System.Func<string>>(TITLE_DOWNLOAD, () => "Verifica documenti a disposizione per terminata. Documenti presenti: {0}.") },
            { VERIFICA_DOWNLOAD_INTERROTTA, new System.Tuple<int, System.Func<string>>(TITLE_DOWNLOAD, () => "Verifica documenti a disposizione interrotta.") },
            { VERIFICA_DOWNLOAD_DOCUMENTO_A_DISPOSIZIONE, new System.Tuple<int, System.Func<string>>(TITLE_DOWNLOAD, () => "Documento a disposizione.") },
            { DOWNLOAD_AVVIO, new System.Tuple<int, System.Func<string>>(TITLE_DOWNLOAD, () => "Acquisizione documenti iniziata.") },
            { DOWNLOAD_FINE, new System.Tuple<int, System.Func<string>>(TITLE_DOWNLOAD, () => "Acquisizione documenti conclusa.") },
            { DOWNLOAD_EFFETTUATO, new System.Tuple<int, System.Func<string>>(TITLE_DOWNLOAD, () => "Scaricato.") },
            { DOWNLOAD_ERRORE, new System.Tuple<int, System.Func<string>>(TITLE_DOWNLOAD, () => "Non è stato possibile scaricare il documento.") },
            { UPDATEAZIENDA_NESSUNAANAGRAFICA, new System.Tuple<int, System.Func<string>>(TITLE_AZIENDA, () => "L'azienda con partita iva {0} e codice fiscale {1} non risulta presente.") },
            { UPDATEAZIENDA_UFFICIAGGIORNATI, new System.Tuple<int, System.Func<string>>(TITLE_AZIENDA, () => "Gli uffici dell'azienda con partita iva {0} e codice fiscale {1} sono stati aggiornati. Uffici aggiornati: {2}") },
            { UPDATEAZIENDA_UFFICINONAGGIORNATI, new System.Tuple<int, System.Func<string>>(TITLE_AZIENDA, () => "Nessun ufficio aggiornato per l'azienda con partita iva {0} e codice fiscale {1}.") },
            { UPDATEAZIENDA_UFFICIAGGIUNTI, new System.Tuple<int, System.Func<string>>(TITLE_AZIENDA, () => "Uffici aggiunti all'azienda con partita iva {0} e codice fiscale {1}.") },
            { CAMBIO_STATO, new System.Tuple<int, System.Func<string>>(TITLE_CAMBIO_STATO, () => "Nuovo stato {0} - {1}") },
            { SINCRONIZZAZIONE_CLIENTE, new System.Tuple<int, System.Func<string>>(TITLE_SINCRONIZZA_CLIENTE, () => "{0}") },
            { SINCRONIZZAZIONE_FORNITORE, new System.Tuple<int, System.Func<string>>(TITLE_SINCRONIZZA_FORNITORE, () => "{0}") },
            { MESSAGGIO_SCARICATO, new System.Tuple<int, System.Func<string>>(TITLE_MESSAGGI, () => "Messaggio scaricato {0}") },
            { DOCUMENTO_CONFERMATO, new System.Tuple<int, System.Func<string>>(TITLE_CONFERMA, () => "Confermato.") },
            { CONFERMA_ERRORE, new System.Tuple<int, System.Func<string>>(TITLE_CONFERMA, () => "Non è stato possibile confermare il documento.") },
            { CONFERMA_AVVIO, new System.Tuple<int, System.Func<string>>(TITLE_CONFERMA, () => "Conferma documenti iniziata.") },
            { CONFERMA_FINE, new System.Tuple<int, System.Func<string>>(TITLE_CONFERMA, () => "Conferma documenti conclusa.") },
            { SINCRONIZZAZIONE_ANAGRAFICA, new System.Tuple<int, System.Func<string>>(TITLE_SINCRONIZZAZIONE, () => "{0}") },
            { ESTRAZIONE_ERRORE, new System.Tuple<int, System.Func<string>>(TITLE_ESTRAZIONE, () => "Errore nell'estrazione documento con id documento {0}.") },
            { DOCUMENTO_RIFIUTATO, new System.Tuple<int, System.Func<string>>(TITLE_RIFIUTO, () => "Rifiutato.") },
            { RIFIUTO_ERRORE, new System.Tuple<int, System.Func<string>>(TITLE_RIFIUTO, () => "Non è stato possibile rifiutare il documento.") },
            { RIFIUTO_AVVIO, new System.Tuple<int, System.Func<string>>(TITLE_RIFIUTO, () => "Rifiuto documenti iniziato.") },
            { RIFIUTO_FINE, new System.Tuple<int, System.Func<string>>(TITLE_RIFIUTO, () => "Rifiuto documenti concluso.") },
            { DOCUMENTO_ACCETTATO, new System.Tuple<int, System.Func<string>>(TITLE_ACCETTAZIONE, () => "Accettato.") },
            { ACCETTAZIONE_ERRORE, new System.Tuple<int, System.Func<string>>(TITLE_ACCETTAZIONE, () => "Non è stato possibile accettare il documento.") },
            { ACCETTAZIONE_AVVIO, new System.Tuple<int, System.Func<string>>(TITLE_ACCETTAZIONE, () => "Accettazione documenti iniziata.") },
            { ACCETTAZIONE_FINE, new System.Tuple<int, System.Func<string>>(TITLE_ACCETTAZIONE, () => "Accettazione documenti conclusa.") },
            { CCT_ERRORE, new System.Tuple<int, System.Func<string>>(TITLE_CCT, () => "Non è stato possibile archiviare il documento in CCT: {0}.") },
            { CCT_AVVIO, new System.Tuple<int, System.Func<string>>(TITLE_CCT, () => "Archiviazione CCT documenti iniziata.") },
            { CCT_FINE, new System.Tuple<int, System.Func<string>>(TITLE_CCT, () => "Archiviazione CCT documenti conclusa.") },
            { DOCUMENTO_ARCHIVIATO, new System.Tuple<int, System.Func<string>>(TITLE_CCT, () => "Archiviazione in CCT.") },
            { DOCUMENTO_INVIATO, new System.Tuple<int, System.Func<string>>(TITLE_INVIA, () => "Files XML inviati.") },
            { INVIO_ERRORE, new System.Tuple<int, System.Func<string>>(TITLE_INVIA, () => "Non è stato possibile inviare i files XML.") },
            { INVIO_AVVIO, new System.Tuple<int, System.Func<string>>(TITLE_INVIA, () => "Invio files XML iniziato.") },
            { INVIO_FINE, new System.Tuple<int, System.Func<string>>(TITLE_INVIA, () => "Invio files XML concluso.") },
            { DOCUMENTO_IMPMAN, new System.Tuple<int, System.Func<string>>(TITLE_IMPMAN, () => "Stato documento modificato in 'Importato manualmente'.") },
            { IMPMAN_ERRORE, new System.Tuple<int, System.Func<string>>(TITLE_IMPMAN, () => "Non è stato possibile modificare lo stato documento in 'Importato manualmente'.") },
            { IMPMAN_AVVIO, new System.Tuple<int, System.Func<string>>(TITLE_IMPMAN, () => "Modifica stato documenti in 'Importato manualmente' iniziata.") },
            { IMPMAN_FINE, new System.Tuple<int, System.Func<string>>(TITLE_IMPMAN, () => "Modifica stato documenti in 'Importato manualmente' conclusa.") },
            { DOCUMENTO_ELIMINA, new System.Tuple<int, System.Func<string>>(TITLE_ELIMINA, () => "Documento eliminato.") },
            { ELIMINA_ERRORE, new System.Tuple<int, System.Func<string>>(TITLE_ELIMINA, () => "Non è stato possibile eliminare il documento.") },
            { ELIMINA_AVVIO, new System.Tuple<int, System.Func<string>>(TITLE_ELIMINA, () => "Eliminazione documenti iniziata.") },
            { ELIMINA_FINE, new System.Tuple<int, System.Func<string>>(TITLE_ELIMINA, () => "Eliminazione documenti conclusa.") },
            { DOCUMENTO_AZZERA, new System.Tuple<int, System.Func<string>>(TITLE_AZZERA, () => "Stato documento azzerato.") },
            { AZZERA_ERRORE, new System.Tuple<int, System.Func<string>>(TITLE_AZZERA, () => "Non è stato possibile azzerare lo stato del documento.") },
            { AZZERA_AVVIO, new System.Tuple<int, System.Func<string>>(TITLE_AZZERA, () => "Azzeramento stato documenti iniziato.") },
            { AZZERA_FINE, new System.Tuple<int, System.Func<string>>(TITLE_AZZERA, () => "Azzeramento stato documenti concluso.") },
        };
        /// <summary>
        /// Per-instance title texts for all 17 TITLE_ keys. The customer, supplier and
        /// TITLE_SINCRONIZZAZIONE entries are overwritten by the Update*Title methods. The other
        /// entries keep the values set here.
        /// </summary>
        private Dictionary<int, string> _titles = new Dictionary<int, string>()
        {
            { TITLE_UPLOAD, "Upload" },
            { TITLE_DOWNLOAD, "Download" },
            { TITLE_ESTRAZIONE, "Estrazione" },
            { TITLE_AZIENDA, "Azienda" },
            { TITLE_CAMBIO_STATO, "Rilevamento cambio stato" },
            { TITLE_SINCRONIZZA_CLIENTE, "" },
            { TITLE_SINCRONIZZA_FORNITORE, "" },
            { TITLE_SINCRONIZZAZIONE, "Sincronizzazione anagrafica" },
            { TITLE_MESSAGGI,"Messaggi" },
            { TITLE_CONFERMA, "Conferma" },
            { TITLE_RIFIUTO, "Rifiuto" },
            { TITLE_ACCETTAZIONE, "Accettazione" },
            { TITLE_CCT, "Archiviazione CCT" },
            { TITLE_INVIA, "Invio" },
            { TITLE_IMPMAN, "Importazione manuale" },
            { TITLE_ELIMINA, "Eliminazione" },
            { TITLE_AZZERA, "Azzeramento stato" }
        };

        /// <summary>
        /// The configuration is only stored. Nothing is awaited until the first write, so
        /// construction does no I/O.
        /// </summary>
        public ActivityHistoryWriter(System.AsyncLazy<ITSHubConfiguration> configuration)
        {
            _configuration = configuration;
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy. Entries a subclass adds or replaces are
        /// used by the write methods from then on.
        /// </summary>
        protected Dictionary<int, System.Tuple<int, System.Func<string>>> Messages
        {
            get { return _messages; }
        }

        /// <summary>
        /// Also the live dictionary. A subclass change to a title shows up on the next write that
        /// maps to that key.
        /// </summary>
        protected Dictionary<int, string> Titles
        {
            get { return _titles; }
        }

        /// <summary>
        /// Example: ("Alfa", "123") gives "Cliente - Rag. soc.: 'Alfa' | P. IVA: '123'".
        /// SINCRONIZZAZIONE_CLIENTE rows written afterwards carry it, and rows already written keep
        /// their old title. A null argument is formatted by string.Format as empty text.
        /// </summary>
        public void UpdateCustomerTitle(string ragioneSociale, string partitaIva)
        {
            _titles[TITLE_SINCRONIZZA_CLIENTE] = string.Format("Cliente - Rag. soc.: '{0}' | P. IVA: '{1}'", ragioneSociale, partitaIva);
        }

        /// <summary>
        /// Same as UpdateCustomerTitle but with the prefix "Fornitore". Only
        /// SINCRONIZZAZIONE_FORNITORE rows read this title.
        /// </summary>
        public void UpdateSupplierTitle(string ragioneSociale, string partitaIva)
        {
            _titles[TITLE_SINCRONIZZA_FORNITORE] = string.Format("Fornitore - Rag. soc.: '{0}' | P. IVA: '{1}'", ragioneSociale, partitaIva);
        }

        /// <summary>
        /// No formatting is applied. The value lasts until the next call on this instance and is
        /// read by SINCRONIZZAZIONE_ANAGRAFICA rows.
        /// </summary>
        public void UpdateSincronizzaAnagraficaTitle(string title)
        {
            _titles[TITLE_SINCRONIZZAZIONE] = title;
        }

        /// <summary>
        /// Writes an Errore row with all three link ids null. Trace: WriteErrorAsync(CAMBIO_STATO,
        /// "A", "B") finds (TITLE_CAMBIO_STATO, "Nuovo stato {0} - {1}"). The title becomes
        /// "Rilevamento cambio stato" and the text "Nuovo stato A - B". string.Format ignores extra
        /// arguments, but too few arguments (one for this id) throw FormatException before the row
        /// is created.
        /// </summary>
        public async Task WriteErrorAsync(int id, params object[] args)
        {
            await ActivityHistoryManager.CreateRowHistoryAsync((await _configuration.Value).ConnectionString,
                                                                            _titles[_messages[id].Item1],
                                                                            string.Format(_messages[id].Item2(), args),
                                                                            TipoHistory.Errore, Tipo, null, null, null);
        }

        /// <summary>
        /// Same lookup and formatting as above; the row is linked to idDocumento while both object
        /// id slots stay null.
        /// </summary>
        public async Task WriteErrorAsync(int id, System.Guid idDocumento, params object[] args)
        {
            await ActivityHistoryManager.CreateRowHistoryAsync((await _configuration.Value).ConnectionString,
                                                                            _titles[_messages[id].Item1],
                                                                            string.Format(_messages[id].Item2(), args),
                                                                            TipoHistory.Errore, Tipo, null, null, idDocumento);
        }

        /// <summary>
        /// Fills all three link slots. Because the object ids arrive as ints, they are never null
        /// in this overload.
        /// </summary>
        public async Task WriteErrorAsync(int id, int idTipoOggetto, int idOggetto, System.Guid idDocumento, params object[] args)
        {
            await ActivityHistoryManager.CreateRowHistoryAsync((await _configuration.Value).ConnectionString,
                                                                            _titles[_messages[id].Item1],
                                                                            string.Format(_messages[id].Item2(), args),
                                                                            TipoHistory.Errore, Tipo, idTipoOggetto, idOggetto, idDocumento);
        }

        /// <summary>
        /// Info rows are sent as TipoHistory.Custom, with no object or document link.
        /// </summary>
        public async Task WriteInfoAsync(int id, params object[] args)
        {
            try
            {
                await ActivityHistoryManager.CreateRowHistoryAsync((await _configuration.Value).ConnectionString,
                                                                                _titles[_messages[id].Item1],
                                                                                string.Format(_messages[id].Item2(), args),
                                                                                TipoHistory.Custom, Tipo, null, null, null);
            }
            catch(System.Exception ex)
            {
                string mess = ex.Message;
            }
        }

        /// <summary>
        /// Custom row linked only to idDocumento.
        /// </summary>
        public async Task WriteInfoAsync(int id, System.Guid idDocumento, params object[] args)
        {
            await ActivityHistoryManager.CreateRowHistoryAsync((await _configuration.Value).ConnectionString,
                                                                            _titles[_messages[id].Item1],
                                                                            string.Format(_messages[id].Item2(), args),
                                                                            TipoHistory.Custom, Tipo, null, null, idDocumento);
        }

        /// <summary>
        /// Custom row carrying idTipoOggetto, idOggetto and idDocumento.
        /// </summary>
        public async Task WriteInfoAsync(int id, int idTipoOggetto, int idOggetto, System.Guid idDocumento, params object[] args)
        {
            await ActivityHistoryManager.CreateRowHistoryAsync((await _configuration.Value).ConnectionString,
                                                                            _titles[_messages[id].Item1],
                                                                            string.Format(_messages[id].Item2(), args),
                                                                            TipoHistory.Custom, Tipo, idTipoOggetto, idOggetto, idDocumento);
        }

        /// <summary>
        /// Warning row with no links. Apart from TipoHistory.Warning it matches the Error overload
        /// with the same parameters.
        /// </summary>
        public async Task WriteWarningAsync(int id, params object[] args)
        {
            await ActivityHistoryManager.CreateRowHistoryAsync((await _configuration.Value).ConnectionString,
                                                                            _titles[_messages[id].Item1],
                                                                            string.Format(_messages[id].Item2(), args),
                                                                            TipoHistory.Warning, Tipo, null, null, null);
        }

        /// <summary>
        /// Warning row linked only to idDocumento.
        /// </summary>
        public async Task WriteWarningAsync(int id, System.Guid idDocumento, params object[] args)
        {
            await ActivityHistoryManager.CreateRowHistoryAsync((await _configuration.Value).ConnectionString,
                                                                            _titles[_messages[id].Item1],
                                                                            string.Format(_messages[id].Item2(), args),
                                                                            TipoHistory.Warning, Tipo, null, null, idDocumento);
        }

        /// <summary>
        /// Warning row carrying all three link ids.
        /// </summary>
        public async Task WriteWarningAsync(int id, int idTipoOggetto, int idOggetto, System.Guid idDocumento, params object[] args)
        {
            await ActivityHistoryManager.CreateRowHistoryAsync((await _configuration.Value).ConnectionString,
                                                                            _titles[_messages[id].Item1],
                                                                            string.Format(_messages[id].Item2(), args),
                                                                            TipoHistory.Warning, Tipo, idTipoOggetto, idOggetto, idDocumento);
        }

        /// <summary>
        /// Supplied by each concrete writer and passed as the activity type on every row. Rows with
        /// the same id, title and text can still be told apart by which writer produced them.
        /// </summary>
        protected abstract TipoAttivitaPianificata Tipo { get; }
    }
}
