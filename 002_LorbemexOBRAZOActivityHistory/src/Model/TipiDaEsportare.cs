/*
 * Two COM-visible enums stored in the history table: TipoHistory gives the severity of an entry
 * and TipoAttivitaPianificata the activity that wrote it. Most members are aliases sharing a value
 * with a base member, so they compare equal and store the same number.
 */
namespace Lorbemex.OBRAZO.ActivityHistory.Model {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("599BBC73-21B4-4E09-98B2-914E19CD03D6")]
    public enum TipoHistory {
        
        /// <summary>
        /// Info is 0, so default(TipoHistory) is Info.
        /// </summary>
        Info = 0,
        
        Warning = 1,
        
        Error = 2,
        
        /// <summary>
        /// Altri nomi usati dai chiamanti per gli stessi tre valori.
        /// </summary>
        None = Info,
        
        Custom = Info,
        
        Log = Info,
        
        Message = Info,
        
        Base = Info,
        
        Information = Info,
        
        Informational = Info,
        
        Informativo = Info,
        
        Informazione = Info,
        
        Inserimento = Info,
        
        Avviso = Warning,
        
        Errore = Error,
        
        Exception = Error,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("6645FAE7-BDA2-42E9-A75C-B1F2C3819909")]
    public enum TipoAttivitaPianificata {
        
        /// <summary>
        /// Values start at 1, so default(TipoAttivitaPianificata) is 0, which has no name in this
        /// enum.
        /// </summary>
        DMTTustena = 1,
        
        DMTStorage = 2,
        
        DORRINEXAttivo = 3,
        
        DORRINEXPassivo = 4,
        
        DORRINEXAnagrafiche = 5,
        
        /// <summary>
        /// Altri nomi usati dai chiamanti per gli stessi valori.
        /// </summary>
        Custom = DMTTustena,
        
        DorriNexAttivo = DORRINEXAttivo,
        
        AcquisizioneDocumenti = DORRINEXAttivo,
        
        DownloadDatiCommercialista = DORRINEXAttivo,
        
        ESEGUI_AZIONE = DORRINEXAttivo,
        
        DorriNexPassivo = DORRINEXPassivo,
        
        DorriNexAnagrafiche = DORRINEXAnagrafiche,
        
        AvvioManuale = DORRINEXAnagrafiche,
        
        CaricamentoFile = DORRINEXAnagrafiche,
        
        Altro = DORRINEXAnagrafiche,
    }
}
