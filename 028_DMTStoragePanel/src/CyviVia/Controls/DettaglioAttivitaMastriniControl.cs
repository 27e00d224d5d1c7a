/*
 * Shows one DettaglioAttivitaMastrini record in the designer's read-only layout: the data
 * constructor fills the account-type options, binds the record and uses its Titolo as the root
 * caption. The close button raises CloseClicked for subscribers, and SetDettaglioFirmaVisibility
 * toggles the signing-device row.
 */
#region Using Directives

using System;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DMTStoragePanel.Model;

#endregion

namespace DMTStoragePanel.Controls {
    public partial class DettaglioAttivitaMastriniControl : XtraUserControl, IDettaglioAttivitaControl {


        public DettaglioAttivitaMastriniControl() {
            this.InitializeComponent();
        }
        public DettaglioAttivitaMastriniControl(DettaglioAttivitaMastrini dataSource) {
            InitializeComponent();
            // Fills the radio items before the record is assigned, so the bound TipoCodice value
            // arrives once the items exist.
            FiltriUIHelper.PopolaTipoContoMastrini(TipoCodiceRadioGroup);
            this.dataLayoutControl.DataSource = this.dettaglioAttivitaMastriniBindingSource;

            dettaglioAttivitaMastriniBindingSource.DataSource = dataSource;
            // A null dataSource throws here when Titolo is read.
            this.layoutControlGroupRoot.Text = dataSource.Titolo;
        }

        public event EventHandler CloseClicked;

        private void simpleButtonChiudi_Click(object sender, EventArgs e) {
            OnCloseClicked(sender, e);
        }

        private void OnCloseClicked(object sender, EventArgs e) {
            // Copying to a local keeps an unsubscribe between the null check and the call from
            // causing a null invocation.
            var handler = CloseClicked;
            if (handler != null) handler(sender, e);
        }

        public void SetDettaglioFirmaVisibility(bool visible) {
            ItemForDispositivoFirma.Visibility = visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}
