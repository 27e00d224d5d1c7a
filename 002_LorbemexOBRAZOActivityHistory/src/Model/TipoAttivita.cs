namespace Lorbemex.OBRAZO.ActivityHistory.Model {
    
    
    /// <summary>
    /// Tipo di attività con cui la cronologia delle anagrafiche filtra le righe.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public static class TipoAttivita {
        
        public const TipoAttivitaPianificata ElaborazioneAnagrafiche = TipoAttivitaPianificata.DORRINEXAnagrafiche;
    }
}
