namespace Lorbemex.OBRAZO.ActivityHistory.Model {
    
    
    /// <summary>
    /// Tipo di attività con cui la cronologia del passivo filtra le righe.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public static class AttivitaType {
        
        public const TipoAttivitaPianificata Storico = TipoAttivitaPianificata.DORRINEXPassivo;
    }
}
