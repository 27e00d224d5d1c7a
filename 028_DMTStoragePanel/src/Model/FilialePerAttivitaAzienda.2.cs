/*
 * Row pairing a branch with a company activity; ModelHelper.LoadFiliali sorts these by Filiale and
 * prepends an all-branches row with IDFiliale 0.
 */
namespace DMTStoragePanel.Model
{
    public class FilialePerAttivitaAzienda
    {
        #region Proprietà

        public int IDAzienda { get; set; }

        public int IDFiliale { get; set; }

        public string Filiale { get; set; }

        public int IDAttivitaAzienda { get; set; }

        public string AttivitaAzienda { get; set; }

        #endregion
    }
}
