using System.ComponentModel;
using DevExpress.XtraGrid;
using SeltaRen.ViewModel;

namespace SeltaRen.View
{
    /// <summary>
    /// Cronologia delle azioni eseguite sul documento selezionato nella lista, nella scheda della
    /// finestra principale; la griglia è quella della cronologia globale.
    /// </summary>
    public class CronologiaDocumentoView : BaseView
    {
        private readonly GridControl _gridControl;

        public CronologiaDocumentoView()
        {
            _gridControl = CronologiaGlobaleView.CreaGrigliaCronologia(this);
        }

        [Browsable(false)]
        public GridControl Grid
        {
            get { return _gridControl; }
        }

        public CronologiaDocumentoViewModel ViewModel { get; set; }
    }
}
