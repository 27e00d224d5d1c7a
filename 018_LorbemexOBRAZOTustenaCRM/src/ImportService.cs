/*
 * Runs an import for every company configuration, one after another. Each configuration is flagged
 * with ImportAttivo while it runs. For each one, the code looks up its IDElementoPDC, its branch
 * activity id and its display name. It then runs every header whose ConfigurazioneTustena is 1
 * through a DmtIE import object created from the header's ProgId. Before each run, the header's
 * XML mapping context is rewritten with that configuration's ids and saved. A separate ADODB
 * connection is then opened for that header. Outcomes go to the activity history, and any
 * exception ends the whole loop and returns false.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ADODB;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.TustenaCRM.Model;
using DmtIE;


namespace Lorbemex.OBRAZO.TustenaCRM
{
	public class ImportService
	{
        #region Queries

        /// <summary>
        /// Resolves a configuration's ElementoPDC code, matched on CodificaCompleta within the
        /// company, to its IDElementoPDC. FirstOrDefault at the call turns no match into 0.
        /// </summary>
        private const string IDELEMENTOPDC_QUERY = "SELECT IDElementoPDC " +
                                                    "FROM ElementoPDC " +
                                                    "INNER JOIN PianoDeiConti ON ElementoPDC.IDPianoDeiConti = PianoDeiConti.IDPianoDeiConti " +
                                                    "INNER JOIN Esercizio ON PianoDeiConti.IDEsercizio = Esercizio.IDEsercizio " +
                                                    "WHERE PianoDeiConti.TipoPDC = 1 AND Esercizio.IDTipoEsercizio = 1 " +
                                                    "AND ElementoPDC.IDTipoConto = 6 AND Esercizio.IDAzienda = @IDAzienda " +
                                                    "AND ElementoPDC.CodificaCompleta = @ElementoPDC ";

        /// <summary>
        /// The placeholders {0} to {3} take the company, the activity, the branch and the resolved
        /// IDElementoPDC, while IDContoPDC_F is fixed at 0. Any literal brace added here must be
        /// doubled for string.Format.
        /// </summary>
        private const string MAPPATURA_DMT_ANAGRAFICA = "<?xml version =\"1.0\"?>" +
                                                        "<MappingTable>" +
                                                            "<Context IDAzienda=\"{0}\" IDAttivitaAzienda=\"{1}\" IDFiliale=\"{2}\" IDContoPDC_C=\"{3}\" IDContoPDC_F=\"0\"/>" +
                                                        "</MappingTable>";

        /// <summary>
        /// The placeholders {0} to {5} follow the argument order at the call: company, activity,
        /// branch, warehouse, then IDSezionaleOrdine and IDSezionalePreventivo.
        /// </summary>
        private const string MAPPATURA_DMT_DOCUMENTI = "<?xml version=\"1.0\"?> " +
                                                        "<MappingTable><Context IDAzienda=\"{0}\" IDAttivitaAzienda=\"{1}\" IDFiliale=\"{2}\" IDMagazzinoDefault=\"{3}\" IDSezionaleDefault15=\"{4}\" IDSezionaleDefault294=\"{5}\"/></MappingTable>";

        /// <summary>
        /// Joins Anagrafica, then a space and Nome when Nome is non-empty, then the currency in
        /// parentheses when present. For example, 'Alfa', 'Spa' and 'EUR' give 'Alfa Spa (EUR)'.
        /// </summary>
        private const string ANAGRAFICA_AZIENDA_QUERY = "SELECT Anagrafica + CASE WHEN ISNULL(Nome, '') <> '' THEN ' ' + Nome ELSE '' END + " +
                                                        "CASE WHEN ISNULL(Valuta.Valuta, '') <> '' THEN ' (' + Valuta.Valuta + ')' ELSE '' END " +
                                                        "AS Anagrafica FROM Azienda INNER JOIN Anagrafica ON Azienda.IDAnagrafica = Anagrafica.IDAnagrafica " +
                                                        "LEFT JOIN Valuta ON Anagrafica.IDValuta = Valuta.IDValuta WHERE Azienda.IDAzienda = @IDAzienda ";

        /// <summary>
        /// A branch that is not found yields 0 through FirstOrDefault at the call.
        /// </summary>
        private const string ATTIVITA_FILIALE_QUERY = "Select IDAttivitaAzienda from Filiale where IDFiliale = @IDFiliale";
        

        #endregion

        public bool Start(string connectionString, int userId)
		{
            try
            {
                // One context serves the whole run, so headers, configurations and log counts are
                // all read and saved through the same change tracker.
                using (TustenaCRMDbContext ctx = new TustenaCRMDbContext(connectionString))
                {

                    // Headers are loaded once and reused for every configuration, so the same
                    // tracked entities are rewritten and saved again for each company.
                    List<TestataIE> testataIE = ctx.TestataIE.Where(t => t.ConfigurazioneTustena == 1).OrderBy(t=>t.NomeClasseOggetto).ToList();

                    var configurazioni = ctx.ConfigurazioneAzienda.ToList();

                    // Clears every flag in the table before the loop. From here on, at most one
                    // configuration has ImportAttivo set at a time.
                    configurazioni.ForEach(a => a.ImportAttivo = false);

                    ctx.SaveChanges();

                    foreach (GT_ConfigurazioneAzienda configurazione in configurazioni)
                    {

                        // Saved at once, so the flag is already in the database while this
                        // configuration's headers run.
                        configurazione.ImportAttivo = true;
                        ctx.SaveChanges();

                        int idElementoPDC = 0;

                        // Without an ElementoPDC code the id stays 0, and 0 is written into
                        // IDContoPDC_C.
                        if (configurazione.ElementoPDC != null)
                        {
                            SqlParameter idAzienda1 = new SqlParameter("IDAzienda", configurazione.IDAzienda);
                            SqlParameter elementoPDCParam = new SqlParameter("ElementoPDC", configurazione.ElementoPDC);

                            idElementoPDC = ctx.Database.SqlQuery<int>(IDELEMENTOPDC_QUERY, new SqlParameter[] { idAzienda1, elementoPDCParam }).FirstOrDefault();
                        }
                            

                        SqlParameter idFilialeParam = new SqlParameter("IDFiliale", configurazione.IDFiliale);
                        int idAttivitaAzienda = ctx.Database.SqlQuery<int>(ATTIVITA_FILIALE_QUERY, new SqlParameter[] { idFilialeParam }).FirstOrDefault();

                        SqlParameter idAziendaParam = new SqlParameter("IDAzienda", configurazione.IDAzienda);
                        string anagraficaAzienda = ctx.Database.SqlQuery<string>(ANAGRAFICA_AZIENDA_QUERY, new SqlParameter[] { idAziendaParam }).FirstOrDefault();

                        // Begins with a space because it is appended straight after a header
                        // description, e.g. 'Clienti' + ' per l'azienda Alfa Spa (EUR)'.
                        string messaggio = string.Format(" per l'azienda {0}", anagraficaAzienda);

                        foreach (TestataIE testata in testataIE)
                        {

                            ActivityHistoryManager.CreateRowHistory(connectionString, "Avvio importazione", testata.TestataIEDescrizione + messaggio, TipoHistory.None, TipoAttivitaPianificata.Custom);

                            // This is a substring match on the ProgId. A name containing
                            // IEAnagraphic gets the four-value context, and one containing
                            // IEDocument gets the six-value context. Any other header keeps its
                            // stored MappaturaDMT.
                            if (testata.NomeClasseOggetto.Contains("IEAnagraphic"))
                            {
                                testata.MappaturaDMT = string.Format(MAPPATURA_DMT_ANAGRAFICA, configurazione.IDAzienda, idAttivitaAzienda.ToString(), configurazione.IDFiliale, idElementoPDC.ToString());
                            }
                            else if (testata.NomeClasseOggetto.Contains("IEDocument"))
                            {
                                testata.MappaturaDMT = string.Format(MAPPATURA_DMT_DOCUMENTI, configurazione.IDAzienda, idAttivitaAzienda.ToString(), configurazione.IDFiliale, configurazione.IDMagazzino, configurazione.IDSezionaleOrdine, configurazione.IDSezionalePreventivo);
                            }

                            // Saves the rewritten mapping before the import object is created, so
                            // the database holds the current company's context during the run.
                            ctx.SaveChanges();

                           
                            Connection connection = new Connection();
                            // ADODB takes an OLE DB string, so the SqlClient string is converted.
                            // Each header gets its own connection, which is closed after that
                            // header's import.
                            connection.ConnectionString = ConnectionStringHelper.GetOleDbConnectionString(connectionString);
                            connection.Open("", "", "", -1);

                            DmtIE.Configuration config = new DmtIE.Configuration();
                            config.Connection = connection;

                            // Where COM activation is missing (Mono), a class of the DmtIE assembly carrying the same
                            // ProgId stands for the registered component.
                            Type objIEType = typeof(IObjectIE).Assembly.GetTypes().FirstOrDefault(t => t.GetCustomAttributes(typeof(System.Runtime.InteropServices.ProgIdAttribute), false).Cast<System.Runtime.InteropServices.ProgIdAttribute>().Any(p => p.Value == testata.NomeClasseOggetto)) ?? Type.GetTypeFromProgID(testata.NomeClasseOggetto);

                            // GetTypeFromProgID returns null for an unknown ProgId, and 'as'
                            // returns null for an object lacking IObjectIE. In either case the
                            // lines after this throw, and the outer catch logs the error and ends
                            // the run.
                            IObjectIE ioeObj = Activator.CreateInstance(objIEType) as IObjectIE;

                            foreach (DmtIE.DataFile f in ioeObj.DataFiles)
                                f.FormatClassName = testata.NomeClasseFormato;


                            ioeObj.Connection = connection;
                            ioeObj.UserID = userId;
                            ioeObj.HeaderIEID = testata.IDTestataIE;
                            ioeObj.SilentModality = true;

                            ioeObj.ConfigurationScript = testata.ConfigurazioneOggetto;
                            ioeObj.DataFiles.ConfigurationScript = testata.ConfigurazioneFormato;
                            // A mapping file name that the object already has is kept. The
                            // header's FileMappaturaDMT only fills an empty one.
                            if (String.IsNullOrEmpty(ioeObj.MappingFileName))
                                ioeObj.MappingFileName = testata.FileMappaturaDMT;

                            // There are three gates in order: check, initialize, import.
                            // ImportTerminate runs only after a successful initialize, whether the
                            // import passed or failed. A failed initialize writes no history row.
                            if (ioeObj.CheckImportConfiguration())
                            {
                                if (ioeObj.ImportInitialize())
                                {               
                                    if(ioeObj.Import())
                                    {
                                        ActivityHistoryManager.CreateRowHistory(connectionString, "Importazione conclusa con successo", testata.TestataIEDescrizione + messaggio, TipoHistory.None, TipoAttivitaPianificata.Custom);
                                    }
                                    else
                                    {
                                        // The count covers this header's TestataIELog rows with
                                        // Tipo 2, e.g. 'Importazione fallita - 3 messaggi di
                                        // errore'.
                                        ActivityHistoryManager.CreateRowHistory(connectionString, string.Format("Importazione fallita - {0} messaggi di errore", OttieniNumeroMessaggiDiErrore(ctx, testata.IDTestataIE)), testata.TestataIEDescrizione + messaggio, TipoHistory.Exception, TipoAttivitaPianificata.Custom);
                                    }
                                    ioeObj.ImportTerminate();
                                }
                            }
                            else
                            {
                                // Here the detail holds only the company text, without the header
                                // description.
                                ActivityHistoryManager.CreateRowHistory(connectionString, string.Format("Importazione fallita - {0} messaggi di errore", OttieniNumeroMessaggiDiErrore(ctx, testata.IDTestataIE)), messaggio, TipoHistory.None, TipoAttivitaPianificata.Custom);
                            }
                            // Closes this header's connection before the next header opens its
                            // own.
                            connection.Close();
                        }
                        // Cleared and saved once every header has run for this configuration.
                        configurazione.ImportAttivo = false;
                        ctx.SaveChanges();
                    }
                    
                }
                // True only means that no exception escaped. Imports reported as failed through
                // history rows still return true.
                return true;
            }
            catch (System.Exception ex)
            {
                ActivityHistoryManager.CreateRowHistory(connectionString, "Errore importazione", ex.Message, TipoHistory.Exception, TipoAttivitaPianificata.Custom);
                return false;
            }
        }

        private object OttieniNumeroMessaggiDiErrore(TustenaCRMDbContext context, int idTestataIE)
        {
            // The count is computed in the database without loading rows. It is returned boxed,
            // ready to use as a string.Format argument.
            return context.TestataIELog.Where(t => t.IDTestataIE == idTestataIE && t.Tipo == 2).Count();
        }
    }
}
