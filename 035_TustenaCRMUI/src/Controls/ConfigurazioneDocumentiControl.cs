/*
 * Shows document types in a grid bound to a caller-supplied list of DocumentoConfig. The user
 * ticks rows, either one by one or with the select-all and select-none buttons, then stamps the
 * date from dateEditDa onto the DataDa of every ticked row. BindDocumenti must supply the list
 * first; until then the three buttons change nothing. The control also re-raises
 * AziendeSelezionateChanged with itself as sender.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TustenaCRMUI.Model;

namespace TustenaCRMUI.Controls
{
    public partial class ConfigurazioneDocumentiControl : XtraUserControl
    {
        [Browsable(true)]
        public event EventHandler<AziendeSelezionateChangedEventArgs> AziendeSelezionateChanged;

        public ConfigurazioneDocumentiControl()
        {
            InitializeComponent();
            // The apply button starts disabled because dateEditDa has no value yet, so there is no
            // date to apply.
            simpleButtonApplica.Enabled = false;
        }

        private void simpleButtonApplica_Click(object sender, EventArgs e)
        {
            // Only rows with Selezionato true get the date. A null DataSource means BindDocumenti
            // has not been called, and nothing is applied.
            var documenti = bindingSourceDocumenti.DataSource != null ? (bindingSourceDocumenti.DataSource as IList<DocumentoConfig>).Where(d => d.Selezionato).ToList() : null;
            if (documenti != null)
            {
                documenti.ForEach(d => d.DataDa = dateEditDa.DateTime);
                gridViewDocumenti.RefreshData();
            }
        }

        private void dateEditDa_EditValueChanged(object sender, EventArgs e)
        {
            // An empty DateEdit reports DateTime.MinValue, so clearing the date disables the apply
            // button again.
            simpleButtonApplica.Enabled = dateEditDa.DateTime != DateTime.MinValue;
        }

        private void OnAziendeSelezionateChanged(object sender, AziendeSelezionateChangedEventArgs aziendeSelezionateChangedEventArgs)
        {
            if (this.AziendeSelezionateChanged != null)
            {
                AziendeSelezionateChanged(sender, aziendeSelezionateChangedEventArgs);
            }
        }

        /// <summary>
        /// With no list bound, the empty fallback list makes the click do nothing.
        /// </summary>
        private void simpleButtonTutti_Click(object sender, EventArgs e)
        {
            (bindingSourceDocumenti.DataSource as IList<DocumentoConfig> ?? new List<DocumentoConfig>()).ToList().ForEach(d => { d.Selezionato = true; });
            this.gridViewDocumenti.RefreshData();
        }

        private void simpleButtonNessuno_Click(object sender, EventArgs e)
        {
            (bindingSourceDocumenti.DataSource as IList<DocumentoConfig> ?? new List<DocumentoConfig>()).ToList().ForEach(d => { d.Selezionato = false; });
            this.gridViewDocumenti.RefreshData();
        }

        /// <summary>
        /// The grid edits these same objects, so ticks and dates changed in the grid land in the
        /// caller's list.
        /// </summary>
        public void BindDocumenti(IList<DocumentoConfig> documenti)
        {
            bindingSourceDocumenti.DataSource = documenti;
        }

        private void selezioneAziendaControl_AziendeSelezionateChanged(object sender, AziendeSelezionateChangedEventArgs e)
        {
            // The event is re-raised with this control as sender instead of the inner one.
            OnAziendeSelezionateChanged(this, e);
        }
    }
}
