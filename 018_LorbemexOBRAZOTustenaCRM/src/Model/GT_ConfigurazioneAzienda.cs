/*
 * Maps one company setup from GT_ConfigurazioneAzienda that the import loop walks through. It
 * holds the ids written into the mapping contexts, an optional ElementoPDC code, and the
 * ImportAttivo flag that is set while this row is imported. It also holds its per-type rows.
 */
namespace Lorbemex.OBRAZO.TustenaCRM.Model
{
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.Spatial;


	[Table("GT_ConfigurazioneAzienda")]
	public class GT_ConfigurazioneAzienda
	{

        public GT_ConfigurazioneAzienda()
		{
		}

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int IDGT_ConfigurazioneAzienda { get; set; }
        public int IDAzienda { get; set; }
        public int IDListino { get; set; }

        public int IDFiliale { get; set; }

        public int IDMagazzino { get; set; }

        public int IDSezionalePreventivo { get; set; }

        public int IDSezionaleOrdine { get; set; }

        /// <summary>
        /// Null skips the IDElementoPDC lookup during import.
        /// </summary>
        public string ElementoPDC { get; set; }
        public bool ImportAttivo { get; set; }

        public virtual ICollection<GT_ConfigurazioneAziendaXTipo> ConfigurazioniPerTipo { get; set; }
	}
}
