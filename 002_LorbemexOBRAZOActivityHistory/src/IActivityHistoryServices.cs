/*
 * COM contract implemented by ActivityHistoryServices, identified to COM clients by its fixed
 * Guid. Its members mirror ActivityHistoryManager but take -1 and a string in place of nullable
 * identifiers, since those are what COM callers can supply.
 */
namespace Lorbemex.OBRAZO.ActivityHistory {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("78919F6A-8A3C-4D4B-BC85-85022D145E37")]
    public interface IActivityHistoryServices {
        
        /// <summary>
        /// The defaults of -1 and null mean "not set"; the implementation turns them into null
        /// before storing.
        /// </summary>
        void CreateRowHistory(string connectionString, string titolo, string dettaglio, Lorbemex.OBRAZO.ActivityHistory.Model.TipoHistory tipoHistory, 
                Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata tipoAttivita, int idTipoOggetto = -1, int idOggetto = -1, string idDocumento = null, 
                int idAzienda = -1);
        
        IAttivitaPianificataHistory[] GetHistoryFromTask(string connectionString, Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata tipoAttivita);
        
        void DeleteHistoryBeforeDate(string connectionString, System.DateTime dataDa, Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata tipoAttivita);
        
        void DeleteHistoryByTask(string connectionString, Lorbemex.OBRAZO.ActivityHistory.Model.TipoAttivitaPianificata tipoAttivita);
    }
}
