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
    /// Legge una statistica con la procedura del database che ha il nome della sua tabella.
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

        protected abstract string Procedura { get; }

        protected DataTable Esegui(int idAzienda, DateTime? dataDa, DateTime? dataA, params bool[] tipiDocumento)
        {
            string[] nomiTipi = { "@FattureAccompagnatorie", "@FattureImmediate", "@FattureFiscali", "@FattureDifferite", "@NoteDiCredito",
                                  "@RicevuteFiscali", "@ScontriniFiscali", "@ScontriniNonFiscali", "@FattureAcconto" };
            using (SqlCommand command = new SqlCommand(Procedura, connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@IDAzienda", idAzienda);
                command.Parameters.AddWithValue("@DataDa", (object)dataDa ?? DBNull.Value);
                command.Parameters.AddWithValue("@DataA", (object)dataA ?? DBNull.Value);
                for (int i = 0; i < tipiDocumento.Length; i++)
                    command.Parameters.AddWithValue(nomiTipi[i], tipiDocumento[i]);
                DataTable table = new DataTable(Procedura);
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }
    }


    public class FatturatoArticoloTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "FatturatoArticolo"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class FatturatoArticoloPerCategoriaFiscaleTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "FatturatoArticoloPerCategoriaFiscale"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class FatturatoArticoloPerCategoriaMerceologicaTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "FatturatoArticoloPerCategoriaMerceologica"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class FatturatoArticoloPerClassificazioneTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "FatturatoArticoloPerClassificazione"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class FatturatoArticoloPerRepartoFiscaleTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "FatturatoArticoloPerRepartoFiscale"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class FatturatoArticoloPerTipoProdottoTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "FatturatoArticoloPerTipoProdotto"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class FatturatoPerCategoriaTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "FatturatoPerCategoria"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class FatturatoPerNazioneTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "FatturatoPerNazione"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class FatturatoTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "Fatturato"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class FatturatoPerProvinciaTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "FatturatoPerProvincia"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class FatturatoPerRegioneTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "FatturatoPerRegione"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class FatturatoPerZonaTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "FatturatoPerZona"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class FatturatoPerRaggruppamentoFatturatoTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "FatturatoPerRaggruppamentoFatturato"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA, bool fattureAccompagnatorie, bool fattureImmediate, bool fattureFiscali,
                                 bool fattureDifferite, bool noteDiCredito, bool ricevuteFiscali, bool scontriniFiscali, bool scontriniNonFiscali, bool fattureAcconto)
        {
            return Esegui(idAzienda, dataDa, dataA, fattureAccompagnatorie, fattureImmediate, fattureFiscali, fattureDifferite, noteDiCredito,
                          ricevuteFiscali, scontriniFiscali, scontriniNonFiscali, fattureAcconto);
        }
    }

    public class OrdinatoArticoloTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "OrdinatoArticolo"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA)
        {
            return Esegui(idAzienda, dataDa, dataA);
        }
    }

    public class OrdinatoArticoloPerCategoriaFiscaleTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "OrdinatoArticoloPerCategoriaFiscale"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA)
        {
            return Esegui(idAzienda, dataDa, dataA);
        }
    }

    public class OrdinatoArticoloPerCategoriaMerceologicaTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "OrdinatoArticoloPerCategoriaMerceologica"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA)
        {
            return Esegui(idAzienda, dataDa, dataA);
        }
    }

    public class OrdinatoArticoloPerClassificazioneTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "OrdinatoArticoloPerClassificazione"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA)
        {
            return Esegui(idAzienda, dataDa, dataA);
        }
    }

    public class OrdinatoArticoloPerRepartoFiscaleTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "OrdinatoArticoloPerRepartoFiscale"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA)
        {
            return Esegui(idAzienda, dataDa, dataA);
        }
    }

    public class OrdinatoArticoloPerTipoProdottoTableAdapter : ChartsTableAdapter
    {
        protected override string Procedura { get { return "OrdinatoArticoloPerTipoProdotto"; } }

        public DataTable GetData(int idAzienda, DateTime? dataDa, DateTime? dataA)
        {
            return Esegui(idAzienda, dataDa, dataA);
        }
    }
}
