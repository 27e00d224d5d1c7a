/*
 * Monthly activity summary counting scheduled, executed, failed and interrupted activities and
 * archived and unarchived documents, with a month-year label.
 */
namespace DMTStoragePanel.Model
{
    public class ReportAttivita
    {
        #region Proprietà
        public int Mese { get; set; }

        public int Anno { get; set; }

        /// <summary>
        /// Italian month name in title case followed by the year, e.g. Mese 3 gives "Marzo"; Mese
        /// outside 1 to 13, including the default 0, makes GetMonthName throw.
        /// </summary>
        public string Descrizione
        {
            get
            {
                return string.Format("{0} {1}", ModelHelper.GetNomeMeseLocalizzato(Mese), Anno);
            }
        }

        public int AttivitaProgrammate { get; set; }

        public int AttivitaEseguite { get; set; }
        public int AttivitaConErrore { get; set; }

        public int DocumentiArchiviati { get; set; }

        public int DocumentiNonArchiviati { get; set; }

        public int AttivitaInterrotte { get; set; }
        #endregion
    }
}
