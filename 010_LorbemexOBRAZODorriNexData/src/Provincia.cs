/*
 * Maps the Provincia table, keyed by a caller-assigned ID stored in IDProvincia.
 */
namespace Lorbemex.OBRAZO.DorriNex.Data
{
    using System;

    using System.ComponentModel.DataAnnotations;

    using System.ComponentModel.DataAnnotations.Schema;




    [Table("Provincia")]

    public class Provincia

    {

        [Key]

        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]

        [Column("IDProvincia")]

        public int ID { get; set; }

        public Nullable<int> IDRegione { get; set; }

        /// <summary>
        /// Sigla is stored in the Provincia column, optional and up to 20 characters, while
        /// NomeProvincia is required.
        /// </summary>
        [Column("Provincia")]

        [StringLength(20)]

        public string Sigla { get; set; }

        [Required]

        [StringLength(40)]

        public string NomeProvincia { get; set; }

    }

}
