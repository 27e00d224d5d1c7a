/*
 * Maps the messages logged for an import header. ImportService counts the rows with Tipo 2 for an
 * IDTestataIE to report failures.
 */
namespace Lorbemex.OBRAZO.TustenaCRM.Model
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.Spatial;
		
	[Table("TestataIELog")]
	public class TestaIELog
	{
		[Key]
		public System.Guid IDTestataIELog { get; set; }
		public short Tipo { get; set; }
		public int IDTestataIE { get; set; }
		public string Testo { get; set; }
		public string Sorgente { get; set; }
		public DateTime DataOra { get; set; }
		public string Descrizione { get; set; }
	}
}
