/*
 * COM-visible facade over ActivityHistoryManager for clients that cannot pass .NET nullable types.
 * Integer identifiers arrive with -1 meaning "none" and the document identifier as a string.
 * CreateRowHistory turns these into nullable values before calling the synchronous manager method,
 * so each write also prunes expired rows across all companies. The other methods forward
 * unchanged, and the read converts the entities to an array of the COM interface.
 */
namespace Lorbemex.OBRAZO.ActivityHistory {
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None exposes only IActivityHistoryServices to COM, and the fixed Guid
    /// keeps the class identity stable for registered clients.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("0DC0F407-8F62-45A6-94ED-3F91CB111BBD")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public class ActivityHistoryServices : IActivityHistoryServices {
        
        public void CreateRowHistory(string connectionString, string titolo, string dettaglio, Lorbemex.OBRAZO.ActivityHistory.Model.TipoHistory tipoHistory, 
                Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata tipoAttivita, int idTipoOggetto = -1, int idOggetto = -1, string idDocumento = null, 
                int idAzienda = -1) {
            // -1 is the "no value" marker: idTipoOggetto 42 passes as 42 and -1 becomes null,
            // while any other negative number is passed through unchanged.
            int? idTipo = idTipoOggetto;
            if ((idTipoOggetto == -1)) {
                idTipo = null;
            }
            int? idOgg = idOggetto;
            if ((idOggetto == -1)) {
                idOgg = null;
            }
            System.Nullable<System.Guid> idDoc = null;
            // A non-null string must be in a format Guid accepts, otherwise the Guid constructor
            // throws FormatException before anything is written.
            if ((idDocumento != null)) {
                idDoc = new System.Guid(idDocumento);
            }
            int? idAz = idAzienda;
            if ((idAzienda == -1)) {
                idAz = null;
            }
            Lorbemex.OBRAZO.ActivityHistory.ActivityHistoryManager.CreateRowHistory(connectionString, titolo, dettaglio, tipoHistory, tipoAttivita, 
                    idTipo, idOgg, idDoc, idAz);
        }
        
        public IAttivitaPianificataHistory[] GetHistoryFromTask(string connectionString, Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata tipoAttivita) {
            // ToArray with the interface type argument yields an IAttivitaPianificataHistory[]
            // that COM can marshal; rows with null identifier columns throw when a client reads
            // those properties.
            return Lorbemex.OBRAZO.ActivityHistory.ActivityHistoryManager.GetHistoryFromTask(connectionString, tipoAttivita).ToArray<IAttivitaPianificataHistory>();
        }
        
        public void DeleteHistoryBeforeDate(string connectionString, System.DateTime dataDa, Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata tipoAttivita) {
            Lorbemex.OBRAZO.ActivityHistory.ActivityHistoryManager.DeleteHistoryBeforeDate(connectionString, dataDa, tipoAttivita);
        }
        
        public void DeleteHistoryByTask(string connectionString, Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata tipoAttivita) {
            Lorbemex.OBRAZO.ActivityHistory.ActivityHistoryManager.DeleteHistoryByTask(connectionString, tipoAttivita);
        }
    }
}
