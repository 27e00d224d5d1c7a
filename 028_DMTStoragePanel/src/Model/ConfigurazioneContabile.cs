/*
 * Groups five boolean accounting print options, each a plain flag with no logic, reading false
 * when never set.
 */
namespace DMTStoragePanel.Model
{
    public class ConfigurazioneContabile
    {
        public bool ConsideraSaldiPrecedenti { get; set; }
        public bool StampaContiSaldoZero { get; set; }
        public bool ConsideraTutteLeContropartita{ get; set; }
        public bool ConsideraMovimentiProvvisori { get; set; }
        public bool ConsideraMovimentiExtracontabile { get; set; }
    }
}
