namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// CSV file to send to the hub; the file itself is read through BinaryData.
    /// </summary>
    [Table("ImportFileCSV")]
    public class ImportFileCSV
    {
        [Column("IDImportFileCSV")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public int IDAzienda { get; set; }
        public virtual ImportFileCSVBinaryData BinaryData { get; set; }
    }
}
