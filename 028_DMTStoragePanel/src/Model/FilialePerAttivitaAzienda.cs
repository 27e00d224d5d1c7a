/*
 * Flat pairing of a branch with a company activity and company, each by id and name.
 */
namespace DMTStoragePanel.Model
{
    public class FilialePerAttivitaAzienda
    {
        public int IDFiliale { get; set; }
        public string Filiale { get; set; }
        public int IDAttivitaAzienda { get; set; }
        public string AttivitaAzienda { get; set; }
        public int IDAzienda { get; set; }
    }
}
