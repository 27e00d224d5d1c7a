namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Splits the DocExchangeResult table, so the message content loads only through
    /// DocExchangeResult.Content.
    /// </summary>
    [Table("DocExchangeResult")]
    public class DocExchangeResultContent
    {
        [Column("IDDocExchangeResult")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        [Column("DocumentoAllegato")]
        public byte[] Data { get; set; }
    }
}
