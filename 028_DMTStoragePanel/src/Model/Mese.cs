/*
 * Month lookup entity; the Mese column maps to MeseDescrizione because a member cannot share its
 * class's name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
 
 
namespace DMTStoragePanel.Model
{
    [Table("Mese")]
    public class Mese
    {
        [Key]
        public int IDMese { get; set; }
         
        [Column("Mese")]
        public string MeseDescrizione { get; set; }
    }

} 
