/*
 * Maps rows of the Release table to an Entity Framework entity whose integer key is assigned by
 * the application rather than generated by the database.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace Lorbemex.OBRAZO.DorriNex.Data
{
    [Table("Release")]
    public class Release
    {
        [Column("IDRelease")]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        /// <summary>
        /// The column shares the class name, and C# forbids a member named like its enclosing
        /// class, so the property needs another name.
        /// </summary>
        [Column("Release")]
        [StringLength(40)]
        public string Descrizione { get; set; }

        [Column("Data")]
        public DateTime Data { get; set; }
    }
}
