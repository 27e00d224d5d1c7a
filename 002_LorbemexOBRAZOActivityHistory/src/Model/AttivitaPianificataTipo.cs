/*
 * Entity for the AttivitaPianificataTipo lookup table, pairing an activity type number with its
 * description; it is hidden from COM.
 */
namespace Lorbemex.OBRAZO.ActivityHistory.Model {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.ComponentModel.DataAnnotations.Schema.TableAttribute("AttivitaPianificataTipo")]
    public class AttivitaPianificataTipo {
        
        /// <summary>
        /// With DatabaseGeneratedOption.None the database does not generate the key, so any code
        /// inserting a row must set ID itself.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        
        public string Descrizione { get; set; }
    }
}
