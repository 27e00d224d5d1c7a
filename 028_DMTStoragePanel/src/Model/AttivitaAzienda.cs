/*
 * Maps the AttivitaAzienda table; its same-named column is bound to AttivitaAziendaDescrizione
 * because C# forbids a member named like its enclosing class.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DMTStoragePanel.Model
{
    [Table("AttivitaAzienda")]
    public class AttivitaAzienda
    {
        [Key]
        public int IDAttivitaAzienda { get; set; }
        public int IDAzienda { get; set; }
        [Column("AttivitaAzienda")]
        public string AttivitaAziendaDescrizione { get; set; }
    }
}
