/*
 * Maps one per-type row of a company configuration: an object type and an optional start date.
 * IDGT_ConfigurazioneAzienda holds the parent's key, and the ConfigurazioneAzienda navigation
 * links back to that parent.
 */
namespace Lorbemex.OBRAZO.TustenaCRM.Model
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.Spatial;

	[Table("GT_ConfigurazioneAziendaXTipo")]
	public class GT_ConfigurazioneAziendaXTipo
	{
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IDGT_ConfigurazioneAziendaXTipo { get; set; }
		public int IDTipoOggetto { get; set; }
		/// <summary>
		/// Null when the type is exported from its first document.
		/// </summary>
		public System.DateTime? DataDa { get; set; }

		public int IDGT_ConfigurazioneAzienda { get; set; }

		public virtual GT_ConfigurazioneAzienda ConfigurazioneAzienda { get; set; }

	}
}
