namespace DorriNexCore.Objects
{
    /// <summary>
    /// Stati del documento nella macchina a stati dell'hub; ogni valore è l'ID di
    /// HUB_StatoDocumento (come in HubStatusHelper). Sconosciuto è lo stato radice e non è salvato.
    /// </summary>
    public enum StatoDocumento
    {
        Sconosciuto = 0,
        Caricato = 4,
        Registrato = 5,
        Controllato = 6,
        Scartato = 7,
        ADisposizione = 9,
        Ricevuto = 10,
        Inviato = 11,
        Rifiutato = 13,
        InGestione = 14,
        Errore = 16,
        Accettato = 18,
        NessunaRisposta = 19,
        NonRecapitato = 20,
        Scaricato = 21,
        Conservato = 22,
        Condiviso = 23,
        Validato = 26,
        Depositato = 27
    }
}
