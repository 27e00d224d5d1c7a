namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Stati dei documenti ricevuti usati nei filtri dei job; il valore è l'ID di
    /// HUB_StatoDocumento.
    /// </summary>
    public enum StatoDocumento
    {
        Errore = 16,
        ImportatoManualmente = 25
    }
}
