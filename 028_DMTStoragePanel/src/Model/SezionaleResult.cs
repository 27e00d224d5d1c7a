/*
 * Flat result row describing a sezionale with its prefix, owning branch name and company activity
 * id.
 */
namespace DMTStoragePanel.Model
{
    public class SezionaleResult
    {
        public int IDSezionale { get; set; }

        public string Prefisso { get; set; }

        public string Sezionale { get; set; }

        public string Filiale { get; set; }

        public int IDAttivitaAzienda { get; set; }
    }
}
