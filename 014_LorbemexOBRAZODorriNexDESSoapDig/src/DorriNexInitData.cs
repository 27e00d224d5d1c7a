namespace Lorbemex.OBRAZO.DorriNex.DES.SoapDigitalCommLiquidIva
{
    /// <summary>
    /// Valori fissi del database di DorriNex usati dall'invio delle comunicazioni IVA.
    /// </summary>
    internal static class DorriNexInitData
    {
        /// <summary>
        /// Righe della tabella TipoOggetto (IDTipoOggetto) dei documenti inviati.
        /// </summary>
        internal enum TipoOggetto
        {
            LIQUIDAZIONI_IVA = 352,
            DICHIARAZIONI_VOCI_IVA = 353
        }
    }
}
