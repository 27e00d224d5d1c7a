using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapEFattura
{
    /// <summary>
    /// Tipo di pagamento del dialetto, con la modalità letta dai dati aggiuntivi.
    /// </summary>
    public class TipoPagamento : ITipoPagamento
    {
        public string Codice { get; set; }
        public string Descrizione { get; set; }
        public string Modalita { get; set; }
    }
}
