using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace TalviTra.Charts
{
    /// <summary>
    /// DataSet tipizzato delle statistiche: una tabella per statistica, con le colonne che la sua
    /// procedura restituisce (l'argomento e i totali netto/lordo IVA o evaso/da evadere).
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    public class ChartsDataSet : DataSet
    {
        public ChartsDataSet()
        {
            this.DataSetName = "ChartsDataSet";
            foreach (string tabella in new string[] {
                "FatturatoArticolo",
                "FatturatoArticoloPerCategoriaFiscale",
                "FatturatoArticoloPerCategoriaMerceologica",
                "FatturatoArticoloPerClassificazione",
                "FatturatoArticoloPerRepartoFiscale",
                "FatturatoArticoloPerTipoProdotto",
                "FatturatoPerCategoria",
                "FatturatoPerNazione",
                "Fatturato",
                "FatturatoPerProvincia",
                "FatturatoPerRegione",
                "FatturatoPerZona",
                "FatturatoPerRaggruppamentoFatturato",
                "OrdinatoArticolo",
                "OrdinatoArticoloPerCategoriaFiscale",
                "OrdinatoArticoloPerCategoriaMerceologica",
                "OrdinatoArticoloPerClassificazione",
                "OrdinatoArticoloPerRepartoFiscale",
                "OrdinatoArticoloPerTipoProdotto"
            })
                this.Tables.Add(tabella);
        }

        public DataTable FatturatoArticolo { get { return this.Tables["FatturatoArticolo"]; } }
        public DataTable FatturatoArticoloPerCategoriaFiscale { get { return this.Tables["FatturatoArticoloPerCategoriaFiscale"]; } }
        public DataTable FatturatoArticoloPerCategoriaMerceologica { get { return this.Tables["FatturatoArticoloPerCategoriaMerceologica"]; } }
        public DataTable FatturatoArticoloPerClassificazione { get { return this.Tables["FatturatoArticoloPerClassificazione"]; } }
        public DataTable FatturatoArticoloPerRepartoFiscale { get { return this.Tables["FatturatoArticoloPerRepartoFiscale"]; } }
        public DataTable FatturatoArticoloPerTipoProdotto { get { return this.Tables["FatturatoArticoloPerTipoProdotto"]; } }
        public DataTable FatturatoPerCategoria { get { return this.Tables["FatturatoPerCategoria"]; } }
        public DataTable FatturatoPerNazione { get { return this.Tables["FatturatoPerNazione"]; } }
        public DataTable Fatturato { get { return this.Tables["Fatturato"]; } }
        public DataTable FatturatoPerProvincia { get { return this.Tables["FatturatoPerProvincia"]; } }
        public DataTable FatturatoPerRegione { get { return this.Tables["FatturatoPerRegione"]; } }
        public DataTable FatturatoPerZona { get { return this.Tables["FatturatoPerZona"]; } }
        public DataTable FatturatoPerRaggruppamentoFatturato { get { return this.Tables["FatturatoPerRaggruppamentoFatturato"]; } }
        public DataTable OrdinatoArticolo { get { return this.Tables["OrdinatoArticolo"]; } }
        public DataTable OrdinatoArticoloPerCategoriaFiscale { get { return this.Tables["OrdinatoArticoloPerCategoriaFiscale"]; } }
        public DataTable OrdinatoArticoloPerCategoriaMerceologica { get { return this.Tables["OrdinatoArticoloPerCategoriaMerceologica"]; } }
        public DataTable OrdinatoArticoloPerClassificazione { get { return this.Tables["OrdinatoArticoloPerClassificazione"]; } }
        public DataTable OrdinatoArticoloPerRepartoFiscale { get { return this.Tables["OrdinatoArticoloPerRepartoFiscale"]; } }
        public DataTable OrdinatoArticoloPerTipoProdotto { get { return this.Tables["OrdinatoArticoloPerTipoProdotto"]; } }
    }
}

namespace TalviTra.Charts.ChartsDataSetTableAdapters
{
    /// <summary>
    /// Legge una statistica con la sua query sulle tabelle delle vendite; azienda, periodo e tipi
    /// di documento vanno come parametri. Un estremo del periodo nullo non limita; la data finale
    /// comprende tutto il suo giorno.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class ChartsTableAdapter : Component
    {
        private readonly SqlConnection connection = new SqlConnection();

        public SqlConnection Connection
        {
            get { return connection; }
        }

        public bool ClearBeforeFill { get; set; }

        protected abstract string Sql { get; }

        protected const string Periodo =
            " AND (@DataDa IS NULL OR o.[DataEmissione] >= @DataDa) AND (@DataA IS NULL OR o.[DataEmissione] < DATEADD(day, 1, @DataA))";

        protected DataTable Esegui(int idAzienda, DateTime? dataDa, DateTime? dataA, params bool[] tipiDocumento)
        {
            string[] nomiTipi = { "@FattureAccompagnatorie", "@FattureImmediate", "@FattureFiscali", "@FattureDifferite", "@NoteDiCredito",
                                  "@RicevuteFiscali", "@ScontriniFiscali", "@ScontriniNonFiscali", "@FattureAcconto" };
            using (SqlCommand command = new SqlCommand(Sql, connection))
            {
                command.Parameters.AddWithValue("@IDAzienda", idAzienda);
                command.Parameters.Add("@DataDa", SqlDbType.DateTime).Value = (object)dataDa ?? DBNull.Value;
                command.Parameters.Add("@DataA", SqlDbType.DateTime).Value = (object)dataA ?? DBNull.Value;
                for (int i = 0; i < tipiDocumento.Length; i++)
                    command.Parameters.AddWithValue(nomiTipi[i], tipiDocumento[i]);
                DataTable table = new DataTable();
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }
    }

    /// <summary>
    /// Fatturato dei documenti di vendita scelti (le note di credito in negativo): netto IVA
    /// (imponibile) e lordo IVA (totale documento), raggruppato per un dato del cliente o, per le
    /// statistiche per articolo, delle righe per un dato dell'articolo.
    /// </summary>
    public abstract class FatturatoTableAdapterBase : ChartsTableAdapter
    {
        // Tipi di documento: 114 fattura accompagnatoria, 107 immediata, 127 fiscale, 4 differita,
        // 11 nota di credito, 6 ricevuta fiscale, 7 scontrino fiscale, 8 scontrino non fiscale,
        // 339 fattura di acconto.
        private const string Documenti =
            "FROM [Oggetto] o {2} WHERE o.[IDAzienda] = @IDAzienda AND o.[VirtualDelete] = 0" + Periodo +
            " AND ((@FattureAccompagnatorie = 1 AND o.[IDTipoOggetto] = 114) OR (@FattureImmediate = 1 AND o.[IDTipoOggetto] = 107)" +
            " OR (@FattureFiscali = 1 AND o.[IDTipoOggetto] = 127) OR (@FattureDifferite = 1 AND o.[IDTipoOggetto] = 4)" +
            " OR (@NoteDiCredito = 1 AND o.[IDTipoOggetto] = 11) OR (@RicevuteFiscali = 1 AND o.[IDTipoOggetto] = 6)" +
            " OR (@ScontriniFiscali = 1 AND o.[IDTipoOggetto] = 7) OR (@ScontriniNonFiscali = 1 AND o.[IDTipoOggetto] = 8)" +
            " OR (@FattureAcconto = 1 AND o.[IDTipoOggetto] = 339))";

        private const string Segno = "CASE WHEN o.[IDTipoOggetto] = 11 THEN -1 ELSE 1 END";

        /// <summary>Per un dato del cliente del documento (espressione su v, valori del documento).</summary>
        protected static string PerCliente(string argomento, string colonna, string join)
        {
            return string.Format("SELECT {0} AS [{1}], SUM(" + Segno + " * v.[Tot_imponibile_naz]) AS [Fatturato netto IVA], " +
                "SUM(" + Segno + " * v.[Tot_documento_naz]) AS [Fatturato lordo IVA] " + Documenti + " GROUP BY {0}",
                argomento, colonna, "INNER JOIN [VistaValoriDocumento] v ON v.[IDOggetto] = o.[IDOggetto] AND v.[IDTipoOggetto] = o.[IDTipoOggetto] " + join);
        }

        /// <summary>Per un dato dell'articolo delle righe (espressione su a, l'articolo).</summary>
        protected static string PerArticolo(string argomento, string colonna, string join)
        {
            return string.Format("SELECT {0} AS [{1}], SUM(" + Segno + " * r.[ImportoNettoIVA]) AS [Fatturato netto IVA], " +
                "SUM(" + Segno + " * r.[ImportoLordoIVA]) AS [Fatturato lordo IVA] " + Documenti + " GROUP BY {0}",
                argomento, colonna, "INNER JOIN [RigaDocumento] r ON r.[IDOggetto] = o.[IDOggetto] AND r.[IDTipoOggetto] = o.[IDTipoOggetto] " +
                "INNER JOIN [Articolo] a ON a.[IDArticolo] = r.[IDArticolo] " + join);
        }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    /// <summary>
    /// Ordinato dei clienti (ordini, tipo 15) per un dato dell'articolo delle righe: la parte evasa
    /// e quella da evadere dell'importo netto di ogni riga, in proporzione alla quantità evasa.
    /// </summary>
    public abstract class OrdinatoTableAdapterBase : ChartsTableAdapter
    {
        protected static string PerArticolo(string argomento, string colonna, string join)
        {
            return string.Format("SELECT {0} AS [{1}], " +
                "CAST(SUM(CASE WHEN r.[Quantita] = 0 THEN 0 ELSE r.[ImportoNettoIVA] * r.[QuantitaEvasa] / r.[Quantita] END) AS decimal(28, 13)) AS [Totale evaso], " +
                "CAST(SUM(CASE WHEN r.[Quantita] = 0 THEN r.[ImportoNettoIVA] ELSE r.[ImportoNettoIVA] * (r.[Quantita] - r.[QuantitaEvasa]) / r.[Quantita] END) AS decimal(28, 13)) AS [Totale da evadere] " +
                "FROM [Oggetto] o INNER JOIN [RigaDocumento] r ON r.[IDOggetto] = o.[IDOggetto] AND r.[IDTipoOggetto] = o.[IDTipoOggetto] " +
                "INNER JOIN [Articolo] a ON a.[IDArticolo] = r.[IDArticolo] {2} " +
                "WHERE o.[IDAzienda] = @IDAzienda AND o.[VirtualDelete] = 0 AND o.[IDTipoOggetto] = 15" + Periodo + " GROUP BY {0}",
                argomento, colonna, join);
        }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA)
        {
            return Esegui(idAzienda, dataDa, dataA);
        }
    }

    public class FatturatoArticoloTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerArticolo("a.[Articolo]", "TotaleFatturatoArticolo", ""); } }
    }

    public class FatturatoArticoloPerCategoriaFiscaleTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerArticolo("a.[CategoriaFiscale]", "Categoria fiscale", ""); } }
    }

    public class FatturatoArticoloPerCategoriaMerceologicaTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerArticolo("cm.[CategoriaMerceologica]", "Categoria merceologica", "LEFT JOIN [CategoriaMerceologica] cm ON cm.[IDCategoriaMerceologica] = a.[IDCategoriaMerceologica]"); } }
    }

    public class FatturatoArticoloPerClassificazioneTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerArticolo("a.[ClassificazioneArticolo]", "Classificazione", ""); } }
    }

    public class FatturatoArticoloPerRepartoFiscaleTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerArticolo("a.[CodiceReparto]", "Reparto fiscale", ""); } }
    }

    public class FatturatoArticoloPerTipoProdottoTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerArticolo("a.[TipoProdotto]", "Tipo prodotto", ""); } }
    }

    public class FatturatoPerCategoriaTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerCliente("v.[Nom_categoria_anagrafica]", "Categoria anagrafica", ""); } }
    }

    public class FatturatoPerNazioneTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerCliente("n.[Nazione]", "Nazione", "LEFT JOIN [Nazione] n ON n.[IDNazione] = v.[Link_Nom_nazione]"); } }
    }

    public class FatturatoTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerCliente("v.[Nom_ragione_sociale_o_cognome]", "TotaleFatturato", ""); } }
    }

    public class FatturatoPerProvinciaTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerCliente("p.[NomeProvincia]", "Provincia", "LEFT JOIN [AnagraficaPerTipo] c ON c.[IDAzienda] = o.[IDAzienda] AND c.[IDTipoAnagrafica] = 2 AND c.[Codice] = v.[Nom_codice] LEFT JOIN [Anagrafica] an ON an.[IDAnagrafica] = c.[IDAnagrafica] LEFT JOIN [Comune] cm ON cm.[IDComune] = an.[IDComune] LEFT JOIN [Provincia] p ON p.[IDProvincia] = cm.[IDProvincia]"); } }
    }

    public class FatturatoPerRegioneTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerCliente("rg.[Regione]", "Regione", "LEFT JOIN [AnagraficaPerTipo] c ON c.[IDAzienda] = o.[IDAzienda] AND c.[IDTipoAnagrafica] = 2 AND c.[Codice] = v.[Nom_codice] LEFT JOIN [Anagrafica] an ON an.[IDAnagrafica] = c.[IDAnagrafica] LEFT JOIN [Comune] cm ON cm.[IDComune] = an.[IDComune] LEFT JOIN [Provincia] p ON p.[IDProvincia] = cm.[IDProvincia] LEFT JOIN [Regione] rg ON rg.[IDRegione] = p.[IDRegione]"); } }
    }

    public class FatturatoPerZonaTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerCliente("z.[Zona]", "Zona", "LEFT JOIN [Zona] z ON z.[IDZona] = v.[Link_Nom_zona]"); } }
    }

    public class FatturatoPerRaggruppamentoFatturatoTableAdapter : FatturatoTableAdapterBase
    {
        protected override string Sql { get { return PerCliente("rf.[RaggruppamentoFatturato]", "Raggruppamento Fatturato", "LEFT JOIN [RaggruppamentoFatturato] rf ON rf.[IDRaggruppamentoFatturato] = v.[Link_Nom_raggrup_fatturato]"); } }
    }

    public class OrdinatoArticoloTableAdapter : OrdinatoTableAdapterBase
    {
        protected override string Sql { get { return PerArticolo("a.[Articolo]", "TotaleOrdinatoArticolo", ""); } }
    }

    public class OrdinatoArticoloPerCategoriaFiscaleTableAdapter : OrdinatoTableAdapterBase
    {
        protected override string Sql { get { return PerArticolo("a.[CategoriaFiscale]", "Categoria fiscale", ""); } }
    }

    public class OrdinatoArticoloPerCategoriaMerceologicaTableAdapter : OrdinatoTableAdapterBase
    {
        protected override string Sql { get { return PerArticolo("cm.[CategoriaMerceologica]", "Categoria merceologica", "LEFT JOIN [CategoriaMerceologica] cm ON cm.[IDCategoriaMerceologica] = a.[IDCategoriaMerceologica]"); } }
    }

    public class OrdinatoArticoloPerClassificazioneTableAdapter : OrdinatoTableAdapterBase
    {
        protected override string Sql { get { return PerArticolo("a.[ClassificazioneArticolo]", "Classificazione articolo", ""); } }
    }

    public class OrdinatoArticoloPerRepartoFiscaleTableAdapter : OrdinatoTableAdapterBase
    {
        protected override string Sql { get { return PerArticolo("a.[CodiceReparto]", "Reparto fiscale", ""); } }
    }

    public class OrdinatoArticoloPerTipoProdottoTableAdapter : OrdinatoTableAdapterBase
    {
        protected override string Sql { get { return PerArticolo("a.[TipoProdotto]", "Tipo prodotto", ""); } }
    }
}
