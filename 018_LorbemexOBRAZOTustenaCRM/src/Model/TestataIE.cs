/*
 * Maps one import/export header. It says which object and format classes to create and holds their
 * configuration scripts, the mapping file and the XML mapping context, plus creation and last-run
 * dates.
 */
namespace Lorbemex.OBRAZO.TustenaCRM.Model
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.Spatial;


	[Table("TestataIE")]
	public class TestataIE
	{
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IDTestataIE { get; set; }
        
        /// <summary>
        /// The property name differs from its column: it maps to the TestataIE column.
        /// </summary>
        [Column("TestataIE")]
        [StringLength(255)]
        public string TestataIEDescrizione { get; set; }
        [StringLength(100)]
        public string NomeClasseOggetto { get; set; }
        [StringLength(100)]
        public string NomeClasseFormato { get; set; }
        
        public string ConfigurazioneOggetto { get; set; }
        
        public string ConfigurazioneFormato { get; set; }
        
        [StringLength(255)]
        public string FileMappaturaDMT { get; set; }

        public DateTime? DataCreazione { get; set; }
        
        public DateTime? DataUltimaImportazione { get; set; }
        
        public DateTime? DataUltimaEsportazione { get; set; }

        public short? ConfigurazioneDiSistema { get; set; }
        /// <summary>
        /// ImportService runs only the headers where this is 1. Null or any other value is skipped.
        /// </summary>
        public short? ConfigurazioneTustena { get; set; }
        
        public string MappaturaDMT { get; set; }
	}
}
