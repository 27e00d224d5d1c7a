// Sostituisce i componenti COM di importazione registrati con i ProgID DmtIE.IEAnagraphic
// (clienti in Anagrafica e AnagraficaPerTipo) e DmtIE.IEDocument (documenti in Oggetto).
// Leggono la MappaturaDMT della loro riga di TestataIE e i file dati: testo con i nomi delle
// colonne nella prima riga e i valori separati da ';'. Ogni riga scartata è una riga di
// TestataIELog con Tipo 2; a fine importazione una riga con Tipo 1 dice quante ne sono entrate.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmtIE
{
    public abstract class ObjectIE : IObjectIE
    {
        private XElement contesto;
        private int errori, importate;

        protected ObjectIE(params string[] dataFiles) { DataFiles = new DataFiles(dataFiles); }

        public ADODB.Connection Connection { get; set; }
        public int UserID { get; set; }
        public int HeaderIEID { get; set; }
        public bool SilentModality { get; set; }
        public string ConfigurationScript { get; set; }
        public string MappingFileName { get; set; }
        public DataFiles DataFiles { get; }

        public bool CheckImportConfiguration()
        {
            foreach (DataFile f in DataFiles)
                if (!File.Exists(f.FileName ?? ""))
                    Log(2, f.Name, "File dati non trovato: " + f.FileName);
            return errori == 0;
        }

        public bool ImportInitialize()
        {
            string mappatura = Comando("SELECT MappaturaDMT FROM TestataIE WHERE IDTestataIE = @IDTestataIE", new Dictionary<string, object> { { "IDTestataIE", HeaderIEID } }).ExecuteScalar() as string;
            contesto = string.IsNullOrEmpty(mappatura) ? null : XDocument.Parse(mappatura).Root.Element("Context");
            if (contesto == null) Log(2, "MappaturaDMT", "Mappatura DMT assente");
            return contesto != null;
        }

        public bool Import()
        {
            foreach (DataFile f in DataFiles)
            {
                string[] righe = File.ReadAllLines(f.FileName);
                string[] colonne = righe.Length > 0 ? righe[0].Split(';').Select(c => c.Trim()).ToArray() : new string[0];
                for (int r = 1; r < righe.Length; r++)
                {
                    if (righe[r].Trim().Length == 0) continue;
                    string[] valori = righe[r].Split(';');
                    var campi = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (int c = 0; c < colonne.Length && c < valori.Length; c++) campi[colonne[c]] = valori[c].Trim();
                    string errore;
                    try { errore = ImportaRiga(campi); }
                    catch (Exception ex) when (ex is FormatException || ex is KeyNotFoundException || ex is SqlException) { errore = ex.Message; }
                    if (errore != null) Log(2, string.Format("{0} riga {1}", Path.GetFileName(f.FileName), r + 1), errore);
                    else importate++;
                }
            }
            return errori == 0;
        }

        public void ImportTerminate()
        {
            Log(1, GetType().Name, string.Format("{0} righe importate, {1} scartate", importate, errori));
            Comando("UPDATE TestataIE SET DataUltimaImportazione = @Data WHERE IDTestataIE = @IDTestataIE", new Dictionary<string, object> { { "Data", DateTime.Now }, { "IDTestataIE", HeaderIEID } }).ExecuteNonQuery();
        }

        /// <summary>Importa una riga del file dati; restituisce il motivo per cui la scarta, o null.</summary>
        protected abstract string ImportaRiga(Dictionary<string, string> campi);

        /// <summary>Un valore numerico del Context della MappaturaDMT (null se manca).</summary>
        protected int? Mappatura(string attributo) => (int?)contesto.Attribute(attributo);

        /// <summary>
        /// Aggiorna la riga di tabella trovata con la condizione ricerca, altrimenti la inserisce con
        /// il valore successivo di colonnaId fra le righe che soddisfano filtroId. Vero se è nuova.
        /// </summary>
        protected bool Scrivi(string tabella, string colonnaId, Dictionary<string, object> valori, string ricerca, string filtroId)
        {
            object id = Comando(string.Format("SELECT {0} FROM {1} WHERE {2}", colonnaId, tabella, ricerca), valori).ExecuteScalar();
            bool nuova = id == null;
            valori[colonnaId] = nuova ? Comando(string.Format("SELECT ISNULL(MAX({0}), 0) + 1 FROM {1} WHERE {2}", colonnaId, tabella, filtroId), valori).ExecuteScalar() : id;
            var colonne = valori.Keys.ToList();
            Comando(nuova ? string.Format("INSERT INTO {0} ({1}) VALUES (@{2})", tabella, string.Join(", ", colonne), string.Join(", @", colonne))
                          : string.Format("UPDATE {0} SET {1} WHERE {2} = @{2} AND {3}", tabella, string.Join(", ", colonne.Select(c => c + " = @" + c)), colonnaId, filtroId), valori).ExecuteNonQuery();
            return nuova;
        }

        protected SqlCommand Comando(string sql, Dictionary<string, object> parametri)
        {
            var command = new SqlCommand(sql, Connection.SqlConnection);
            foreach (var p in parametri) command.Parameters.AddWithValue("@" + p.Key, p.Value ?? DBNull.Value);
            return command;
        }

        private void Log(short tipo, string sorgente, string testo)
        {
            if (tipo == 2) errori++;
            var xml = new XDocument(new XDeclaration("1.0", null, null), new XElement("Log", new XElement("Testo", testo)));
            Comando("INSERT INTO TestataIELog (IDTestataIELog, Tipo, IDTestataIE, Testo, Sorgente, DataOra, Descrizione) VALUES (@IDTestataIELog, @Tipo, @IDTestataIE, @Testo, @Sorgente, @DataOra, @Descrizione)",
                new Dictionary<string, object> { { "IDTestataIELog", Guid.NewGuid() }, { "Tipo", tipo }, { "IDTestataIE", HeaderIEID }, { "Testo", xml.Declaration + xml.ToString(SaveOptions.DisableFormatting) },
                    { "Sorgente", sorgente }, { "DataOra", DateTime.Now }, { "Descrizione", testo } }).ExecuteNonQuery();
        }
    }

    /// <summary>Clienti: colonne di Anagrafica; un cliente con la stessa partita IVA viene aggiornato.</summary>
    [ComVisible(true), ProgId("DmtIE.IEAnagraphic")]
    public class IEAnagraphic : ObjectIE
    {
        private static readonly string[] Colonne = { "Anagrafica", "Nome", "CodiceFiscale", "PartitaIva", "Indirizzo", "Cap", "Telefono", "EMailInternet" };

        public IEAnagraphic() : base("Anagrafiche") { }

        protected override string ImportaRiga(Dictionary<string, string> campi)
        {
            if (!campi.TryGetValue("Anagrafica", out string anagrafica) || anagrafica.Length == 0) return "Ragione sociale mancante";
            var valori = Colonne.Where(campi.ContainsKey).ToDictionary(c => c, c => (object)campi[c]);
            bool partitaIva = campi.TryGetValue("PartitaIva", out string piva) && piva.Length > 0;
            if (Scrivi("Anagrafica", "IDAnagrafica", valori, partitaIva ? "PartitaIva = @PartitaIva" : "1 = 0", "1 = 1"))
                Comando("INSERT INTO AnagraficaPerTipo (IDAnagrafica, IDTipoAnagrafica, IDAzienda) VALUES (@IDAnagrafica, 2, @IDAzienda)",
                    new Dictionary<string, object> { { "IDAnagrafica", valori["IDAnagrafica"] }, { "IDAzienda", Mappatura("IDAzienda") } }).ExecuteNonQuery();
            return null;
        }
    }

    /// <summary>
    /// Documenti: colonne IDTipoOggetto, Numero, DataEmissione (aaaa-mm-gg) e Oggetto; il sezionale è
    /// IDSezionaleDefault&lt;IDTipoOggetto&gt; della mappatura. Lo stesso numero nello stesso sezionale
    /// aggiorna il documento.
    /// </summary>
    [ComVisible(true), ProgId("DmtIE.IEDocument")]
    public class IEDocument : ObjectIE
    {
        public IEDocument() : base("Documenti") { }

        protected override string ImportaRiga(Dictionary<string, string> campi)
        {
            int tipo = int.Parse(campi["IDTipoOggetto"], CultureInfo.InvariantCulture);
            int? sezionale = Mappatura("IDSezionaleDefault" + tipo);
            if (sezionale == null) return string.Format("Tipo di documento {0} non previsto dalla mappatura", tipo);
            if (campi["Numero"].Length == 0) return "Numero del documento mancante";
            var valori = new Dictionary<string, object>
            {
                { "IDTipoOggetto", tipo }, { "IDSezionale", sezionale }, { "Numero", campi["Numero"] }, { "IDAzienda", Mappatura("IDAzienda") },
                { "IDAttivitaAzienda", Mappatura("IDAttivitaAzienda") }, { "Oggetto", campi.TryGetValue("Oggetto", out string oggetto) ? oggetto : null },
                { "DataEmissione", DateTime.ParseExact(campi["DataEmissione"], "yyyy-MM-dd", CultureInfo.InvariantCulture) },
                { "DataUltimaVariazione", DateTime.Now }, { "IDUtenteUltimaVariazione", UserID }, { "VirtualDelete", 0 },
            };
            Scrivi("Oggetto", "IDOggetto", valori, "IDTipoOggetto = @IDTipoOggetto AND IDSezionale = @IDSezionale AND Numero = @Numero AND IDAzienda = @IDAzienda", "IDTipoOggetto = @IDTipoOggetto");
            return null;
        }
    }
}
