namespace TalviTra
{
    /// <summary>
    /// Riga della griglia delle stampanti per tipo di oggetto: il tipo, la risorsa (stampante)
    /// assegnata e l'assegnazione salvata (-1 se non c'è). IsModified segna le righe da salvare.
    /// </summary>
    public class DescrizioneRisorsaTipoOggetto
    {
        public DescrizioneRisorsaTipoOggetto(string nomeTipoOggetto, string nomeRisorsaLorbemex, string nomeRisorsaWindows, string pathRisorsa,
                                             int idRisorsaFilialeTipoOggetto, int idRisorsa, int idTipoOggetto)
        {
            NomeTipoOggetto = nomeTipoOggetto;
            NomeRisorsaLorbemex = nomeRisorsaLorbemex;
            NomeRisorsaWindows = nomeRisorsaWindows;
            PathRisorsa = pathRisorsa;
            IDRisorsaFilialeTipoOggetto = idRisorsaFilialeTipoOggetto;
            IDRisorsa = idRisorsa;
            IDTipoOggetto = idTipoOggetto;
        }

        public string NomeTipoOggetto { get; set; }
        public string NomeRisorsaLorbemex { get; set; }
        public string NomeRisorsaWindows { get; set; }
        public string PathRisorsa { get; set; }
        public int IDRisorsaFilialeTipoOggetto { get; set; }
        public int IDRisorsa { get; set; }
        public int IDTipoOggetto { get; set; }
        public bool IsModified { get; set; }
    }
}
