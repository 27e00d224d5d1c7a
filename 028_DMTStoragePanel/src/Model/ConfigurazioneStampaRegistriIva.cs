/*
 * VAT register print settings; unlike the journal settings these flags are non-nullable, so an
 * unset option reads false, while InterlineaRegistriIva holds free text.
 */
namespace DMTStoragePanel.Model
{
    public class ConfigurazioneStampaRegistriIva
    {
        public bool StampaInterlineaRegistriIva { get; set; }
        public string InterlineaRegistriIva { get; set; }
        public bool AnnullamentoRigheRegistriIva { get; set; }
        public bool TotaliPagSuccessivaRegistriIva { get; set; }
        public bool StampaPerTrimestre { get; set; }
        public bool TotaliPerMese { get; set; }
        public bool StampaInterruzionePerMese { get; set; }
    }
}
