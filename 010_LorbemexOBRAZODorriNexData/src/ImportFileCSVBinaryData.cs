namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Splits the ImportFileCSV table, so the file loads only through ImportFileCSV.BinaryData.
    /// </summary>
    [Table("ImportFileCSV")]
    public class ImportFileCSVBinaryData
    {
        [Column("IDImportFileCSV")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public byte[] FileCSV { get; set; }
    }
}
