/*
 * An account row carrying its parent's id and description.
 */
namespace DMTStoragePanel.Model
{
    public class Conto
    {
        public int IDConto { get; set; }
        public string Descrizione { get; set; }
        public string Codifica { get; set; }
        public int IDPadre { get; set; }
        public string DescrizionePadre { get; set; }
        public string CodificaCompleta { get; set; }
        public string TipoConto { get; set; }
        /// <summary>
        /// Read-only label joining full code and description with " - ", e.g. "01.02" and "Cassa"
        /// give "01.02 - Cassa".
        /// </summary>
        public string CodificaCompletaDescrzione { get { return string.Format("{0} - {1}", CodificaCompleta, Descrizione); } }
    }
}
