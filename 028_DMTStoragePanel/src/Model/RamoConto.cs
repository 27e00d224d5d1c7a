/*
 * Flat account-tree node with its own code and full code; IDPadre and DescrizionePadre carry the
 * parent, nullable for a node without one.
 */
namespace DMTStoragePanel.Model
{
    public class RamoConto
    {
        #region Public Properties

        public int IDRamo { get; set; }

        public string Descrizione { get; set; }

        public string Codifica { get; set; }

        public int? IDPadre { get; set; }

        public string DescrizionePadre { get; set; }

        public string CodificaCompleta { get; set; }

        public string TipoConto { get; set; }

        /// <summary>
        /// Display text joining full code and description, e.g. "01.02" and "Cassa" give "01.02 -
        /// Cassa"; a null part formats as empty text.
        /// </summary>
        public string CodificaCompletaDescrzione
        {
            get
            {
                return string.Format("{0} - {1}", CodificaCompleta, Descrizione);
            }
        }
        #endregion
    }
}
