/*
 * Journal print settings; the nullable members stay null when unset, so a missing option is
 * distinguishable from false or zero.
 */
namespace DMTStoragePanel.Model
{
    public class ConfigurazioneStampaGiornale
    {
        public bool? StampaInterlineaGiornale { get; set; }
        public string InterlineaGiornale { get; set; }
        public bool? AnnullamentoRigheGiornale { get; set; }
        public bool? TotaliPerGiorno { get; set; }
        public int? DataOrdinamento { get; set; }
    }
}
