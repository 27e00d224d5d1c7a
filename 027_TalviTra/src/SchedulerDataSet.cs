using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace TalviTra
{
    /// <summary>
    /// DataSet tipizzato dell'agenda: gli appuntamenti, gli utenti (le risorse, con il colore e
    /// l'immagine impostati dal codice) e le etichette.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    public class SchedulerDataSet : DataSet
    {
        public SchedulerDataSet()
        {
            this.DataSetName = "SchedulerDataSet";
            this.Tables.Add(new AppuntamentoDataTable());
            this.Tables.Add(new UtenteDataTable());
            this.Tables.Add(new AppuntamentoEtichettaDataTable());
            this.Relations.Add(new DataRelation("UtenteAppuntamento", Utente.IDUtenteColumn, Appuntamento.IDUtenteColumn, false));
        }

        public AppuntamentoDataTable Appuntamento { get { return (AppuntamentoDataTable)this.Tables["Appuntamento"]; } }
        public UtenteDataTable Utente { get { return (UtenteDataTable)this.Tables["Utente"]; } }
        public AppuntamentoEtichettaDataTable AppuntamentoEtichetta { get { return (AppuntamentoEtichettaDataTable)this.Tables["AppuntamentoEtichetta"]; } }

        public class AppuntamentoDataTable : DataTable
        {
            public AppuntamentoDataTable() : base("Appuntamento")
            {
                this.Columns.Add("IDAppuntamento", typeof(Guid));
                this.Columns.Add("Tipo", typeof(int));
                this.Columns.Add("DataInizio", typeof(DateTime));
                this.Columns.Add("DataFine", typeof(DateTime));
                this.Columns.Add("TuttoIlGiorno", typeof(bool));
                this.Columns.Add("Oggetto", typeof(string));
                this.Columns.Add("Luogo", typeof(string));
                this.Columns.Add("Descrizione", typeof(string));
                this.Columns.Add("Stato", typeof(int));
                this.Columns.Add("Etichetta", typeof(int));
                this.Columns.Add("Risorse", typeof(string));
                this.Columns.Add("InfoRicorrenza", typeof(string));
                this.Columns.Add("InfoPromemoria", typeof(string));
                this.Columns.Add("Privato", typeof(bool));
                this.Columns.Add("IDUtente", typeof(int));
                this.Columns.Add("IDAzienda", typeof(int));
                this.PrimaryKey = new DataColumn[] { this.IDAppuntamentoColumn };
            }

            public DataColumn IDAppuntamentoColumn { get { return this.Columns["IDAppuntamento"]; } }
            public DataColumn IDUtenteColumn { get { return this.Columns["IDUtente"]; } }

            protected override Type GetRowType() { return typeof(AppuntamentoRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AppuntamentoRow(builder); }
        }

        public class AppuntamentoRow : DataRow
        {
            internal AppuntamentoRow(DataRowBuilder builder) : base(builder) { }

            public Guid IDAppuntamento
            {
                get { return (Guid)this["IDAppuntamento"]; }
                set { this["IDAppuntamento"] = value; }
            }

            /// <summary>L'utente proprietario dell'appuntamento.</summary>
            public UtenteRow UtenteRow
            {
                get { return (UtenteRow)this.GetParentRow(this.Table.ParentRelations["UtenteAppuntamento"]); }
            }
        }

        public class UtenteDataTable : DataTable
        {
            public UtenteDataTable() : base("Utente")
            {
                this.Columns.Add("IDUtente", typeof(int));
                this.Columns.Add("Utente", typeof(string));
                this.Columns.Add("NomeCompleto", typeof(string));
                this.Columns.Add("Colore", typeof(int));
                this.Columns.Add("Immagine", typeof(byte[]));
                this.PrimaryKey = new DataColumn[] { this.IDUtenteColumn };
            }

            public DataColumn IDUtenteColumn { get { return this.Columns["IDUtente"]; } }

            public UtenteRow NewUtenteRow() { return (UtenteRow)this.NewRow(); }
            public void AddUtenteRow(UtenteRow row) { this.Rows.Add(row); }

            protected override Type GetRowType() { return typeof(UtenteRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UtenteRow(builder); }
        }

        public class UtenteRow : DataRow
        {
            internal UtenteRow(DataRowBuilder builder) : base(builder) { }

            public int IDUtente { get { return (int)this["IDUtente"]; } set { this["IDUtente"] = value; } }
            public string Utente { get { return (string)this["Utente"]; } set { this["Utente"] = value; } }
            public string NomeCompleto { get { return (string)this["NomeCompleto"]; } set { this["NomeCompleto"] = value; } }
            public int Colore { get { return (int)this["Colore"]; } set { this["Colore"] = value; } }
            public byte[] Immagine { get { return (byte[])this["Immagine"]; } set { this["Immagine"] = value; } }

            public bool IsNomeCompletoNull() { return this.IsNull("NomeCompleto"); }
            public bool IsImmagineNull() { return this.IsNull("Immagine"); }
        }

        public class AppuntamentoEtichettaDataTable : DataTable
        {
            public AppuntamentoEtichettaDataTable() : base("AppuntamentoEtichetta")
            {
                this.Columns.Add("IDAppuntamentoEtichetta", typeof(int));
                this.Columns.Add("AppuntamentoEtichetta", typeof(string));
                this.Columns.Add("Sistema", typeof(bool));
                this.Columns.Add("Colore", typeof(int));
                this.PrimaryKey = new DataColumn[] { this.Columns["IDAppuntamentoEtichetta"] };
            }
        }
    }
}

namespace TalviTra.SchedulerDataSetTableAdapters
{
    /// <summary>Legge e scrive una tabella del SchedulerDataSet con i comandi SQL dati.</summary>
    [DesignerCategory("code")]
    public abstract class SchedulerTableAdapter : Component
    {
        private SqlConnection connection = new SqlConnection();
        protected readonly SqlDataAdapter adapter = new SqlDataAdapter();

        public SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        public bool ClearBeforeFill { get; set; }

        protected int FillWith(DataTable table, string sql, params SqlParameter[] parameters)
        {
            adapter.SelectCommand = new SqlCommand(sql, connection);
            adapter.SelectCommand.Parameters.AddRange(parameters);
            if (ClearBeforeFill)
                table.Clear();
            return adapter.Fill(table);
        }
    }

    public class AppuntamentoTableAdapter : SchedulerTableAdapter
    {
        private const string Campi = "IDAppuntamento, Tipo, DataInizio, DataFine, TuttoIlGiorno, Oggetto, Luogo, Descrizione, Stato, Etichetta, Risorse, InfoRicorrenza, InfoPromemoria, Privato, IDUtente, IDAzienda";

        /// <summary>
        /// Gli appuntamenti visibili all'utente (i suoi e quelli pubblici; quelli automatici, che
        /// soli hanno l'azienda, della sola azienda corrente): solo i privati con privato = true,
        /// solo i pubblici con false, tutti con null.
        /// </summary>
        public int Fill(SchedulerDataSet.AppuntamentoDataTable table, bool? privato, int idUtente, int idAzienda)
        {
            return FillWith(table, "SELECT " + Campi + " FROM Appuntamento WHERE (IDAzienda IS NULL OR IDAzienda = @IDAzienda) AND (Privato = 0 OR IDUtente = @IDUtente) AND (@Privato IS NULL OR Privato = @Privato)",
                new SqlParameter("@IDAzienda", idAzienda), new SqlParameter("@IDUtente", idUtente),
                new SqlParameter("@Privato", SqlDbType.Bit) { Value = privato.HasValue ? (object)privato.Value : DBNull.Value });
        }

        /// <summary>Scrive nel database le righe inserite, modificate e cancellate.</summary>
        public int Update(SchedulerDataSet.AppuntamentoDataTable table)
        {
            string[] campi = Campi.Split(new[] { ", " }, StringSplitOptions.None);
            adapter.InsertCommand = Comando("INSERT INTO Appuntamento (" + Campi + ") VALUES (@" + string.Join(", @", campi) + ")", campi);
            adapter.UpdateCommand = Comando("UPDATE Appuntamento SET " + string.Join(", ", Array.ConvertAll(campi, c => c + " = @" + c)).Replace("IDAppuntamento = @IDAppuntamento, ", "") + " WHERE IDAppuntamento = @IDAppuntamento", campi);
            adapter.DeleteCommand = Comando("DELETE FROM Appuntamento WHERE IDAppuntamento = @IDAppuntamento", "IDAppuntamento");
            return adapter.Update(table);
        }

        private SqlCommand Comando(string sql, params string[] campi)
        {
            SqlCommand command = new SqlCommand(sql, Connection);
            foreach (string campo in campi)
                command.Parameters.Add(new SqlParameter { ParameterName = "@" + campo, SourceColumn = campo, SourceVersion = campo == "IDAppuntamento" ? DataRowVersion.Original : DataRowVersion.Current });
            if (sql.StartsWith("INSERT"))
                command.Parameters["@IDAppuntamento"].SourceVersion = DataRowVersion.Current;
            return command;
        }
    }

    public class UtenteTableAdapter : SchedulerTableAdapter
    {
        public int Fill(SchedulerDataSet.UtenteDataTable table)
        {
            return FillWith(table, "SELECT IDUtente, Utente, NomeCompleto FROM Utente");
        }
    }

    public class AppuntamentoEtichettaTableAdapter : SchedulerTableAdapter
    {
        public int Fill(SchedulerDataSet.AppuntamentoEtichettaDataTable table)
        {
            return FillWith(table, "SELECT IDAppuntamentoEtichetta, AppuntamentoEtichetta, Sistema, Colore FROM AppuntamentoEtichetta");
        }
    }
}
