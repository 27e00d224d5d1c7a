/*
 * Two print-numbering flags for a VAT register, both false until set.
 */
namespace DMTStoragePanel.Model
{
    public class RegistroIvaInfoStampa
    {
        #region Public Properties

        public bool NumerazioneConStampa { get; set; }

        public bool NumerazionePerSezionale { get; set; }
        #endregion
    }
}
