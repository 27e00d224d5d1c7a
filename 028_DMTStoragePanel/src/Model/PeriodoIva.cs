/*
 * Entity mapped through data annotations to the PeriodoIva table, keyed by IDPeriodoIva and tied
 * to a company and a year.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DMTStoragePanel.Model
{
    [Table("PeriodoIva")]
    public class PeriodoIva
    {
        #region Public Properties

        [Key]
        public int IDPeriodoIva { get; set; }

        /// <summary>
        /// Mapped to the PeriodoIva column under another name, since C# forbids a member named like
        /// its enclosing class.
        /// </summary>
        [Column("PeriodoIva")]
        public string PeriodoIvaDescrizione { get; set; }

        public int IDAzienda { get; set; }

        public short Anno { get; set; }
        #endregion
    }
}
