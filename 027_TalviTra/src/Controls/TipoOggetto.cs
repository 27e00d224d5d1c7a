namespace TalviTra.Controls
{
    /// <summary>
    /// Tipi di oggetto dei movimenti contabili, per i permessi di filiale della ricerca delle
    /// registrazioni: i documenti (1, il tipo generico dei documenti), le registrazioni di prima
    /// nota (16) e i movimenti C (123).
    /// </summary>
    internal enum TipoOggetto
    {
        Documento = 1,
        RegistrazioneContabile = 16,
        MovimentoC = 123
    }
}
