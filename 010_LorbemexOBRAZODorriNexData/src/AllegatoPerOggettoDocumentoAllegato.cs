/*
 * Maps just the id and the binary content of an attachment row for Entity Framework, so a query
 * through this class reads only those two columns.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("AllegatoPerOggetto")]
    public class AllegatoPerOggettoDocumentoAllegato
    {
        [Column("IDAllegatoPerOggetto")]
        [Key]
        public int ID { get; set; }
        public byte[] DocumentoAllegato { get; set; }
    }
}
