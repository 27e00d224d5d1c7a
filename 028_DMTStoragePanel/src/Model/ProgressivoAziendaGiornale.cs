/*
 * Carries a journal's last printed page, row and date plus Dare and Avere amounts, all nullable so
 * absent values stay null rather than zero.
 */
using System;
namespace DMTStoragePanel.Model
{
    public class ProgressivoAziendaGiornale
    {
        #region Public Properties

        public int? PaginaUltimaStampa { get; set; }
        public int? RigaUltimaStampa { get; set; }
        #endregion

        public DateTime? DataUltimaStampa { get; set; }

        public decimal? Dare { get; set; }

        public decimal? Avere { get; set; }
    }
}
