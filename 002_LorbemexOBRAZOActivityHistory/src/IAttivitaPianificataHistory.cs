/*
 * COM-facing view of one history row, implemented by AttivitaPianificataHistory and returned by
 * GetHistoryFromTask.
 */
namespace Lorbemex.OBRAZO.ActivityHistory {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("1B6BA2C7-35C9-403E-AF11-5EFA0DB33E2F")]
    public interface IAttivitaPianificataHistory {
        
        System.DateTime DataCreazione { get; set; }
        
        string Dettaglio { get; set; }
        
        int ID { get; set; }
        
        /// <summary>
        /// These identifiers are non-nullable here although the columns are nullable; the
        /// implementing class reads them with .Value, so a null column throws on get.
        /// </summary>
        int IDAzienda { get; set; }
        
        System.Guid IDDocumento { get; set; }
        
        int IDOggetto { get; set; }
        
        int IDTipoOggetto { get; set; }
        
        string MachineName { get; set; }
        
        Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata TipoAttivita { get; set; }
        
        Lorbemex.OBRAZO.ActivityHistory.Model.TipoHistory TipoHistory { get; set; }
        
        string Titolo { get; set; }
    }
}
