using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using SeltaRen.ViewModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;

namespace SeltaRen.View
{
    public partial class AcquisisciDocumentiView : XtraUserControl
    {

        public AcquisisciDocumentiViewModel ViewModel { get; set; }
        public AcquisisciDocumentiView()
        {
            InitializeComponent();
            // Replaces the designer's string NullDate with DateTime.MinValue.
            dateEditPersonalizzato.Properties.NullDate = DateTime.MinValue;
        }

        private void AcquisisciDocumentiView_Load(object sender, EventArgs e)
        {
            BindCommands();
        }

        private void BindCommands()
        {
            // Runs from Load, so ViewModel must be assigned before the control loads.
            simpleButtonTrova.BindCommand(() => this.ViewModel.TrovaDocumenti(), this.ViewModel);
            simpleButtonAcquisisci.BindCommand(() => this.ViewModel.Acquisisci(), this.ViewModel);
            simpleButtonAnnulla.BindCommand(() => this.ViewModel.Annulla(), this.ViewModel);
        }

        private void comboBoxEditSceltaPeriodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches the item text, so renaming the "Personalizzato" entry in the designer list
            // silently stops the date from being enabled. SelectedItem is null when nothing is
            // selected, and then the date is disabled.
            if (comboBoxEditSceltaPeriodo.SelectedItem?.ToString() == "Personalizzato")
            {
                dateEditPersonalizzato.Enabled = true;
                dateEditPersonalizzato.DateTime = DateTime.Now;
                dateEditPersonalizzato.EditValue = DateTime.Now;
                // The view model gets the default date directly, since setting EditValue here is
                // not shown to reach it.
                ViewModel.Personalizzato = DateTime.Now;
            }
            else
                dateEditPersonalizzato.Enabled = false;
        }
    }
}
