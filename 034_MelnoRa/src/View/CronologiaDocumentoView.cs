using System.ComponentModel;
using DevExpress.XtraGrid;
using MelnoRa.ViewModel;
using SeltaRen.View;

namespace MelnoRa.View
{
    /// <summary>
    /// Cronologia del documento selezionato nella lista, con la stessa griglia della cronologia
    /// globale.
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
