/*
 * Lets the user pick one company settings entry from a grid drop-down bound to a list, and raises
 * events when that pick changes or when a separate dialog confirms a new company selection.
 * Setting DataSource rebinds the binding source, whose change handler preselects the first item,
 * which fires EditValueChanged and so AziendaChanged. The button opens SelezionaAziendeForm
 * modally and forwards its selected entries and deselected ids only on OK. Title and button
 * visibility are exposed to the designer.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.ComponentModel;
using TustenaCRMUI.Model;

namespace TustenaCRMUI.Controls
{
    public partial class SelezioneAziendaControl : XtraUserControl
    {
        public SelezioneAziendaControl()
        {
            InitializeComponent();
        }

        public IList<AziendaSettings> DataSource
        {
            // Returns null when the bound source is not an IList<AziendaSettings>.
            get { return bindingSourceAziende.DataSource as IList<AziendaSettings>; }
            set { bindingSourceAziende.DataSource = value; }
        }

        [Browsable(true)]
        public bool AggiungiAziendaVisibile
        {
            get { return layoutControlItemAggiungiAzienda.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always; }
            // False maps to Never, hiding the button's layout item; the getter treats only Always
            // as visible.
            set { layoutControlItemAggiungiAzienda.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
        }

        [Browsable(true)]
        public event EventHandler<AziendeSelezionateChangedEventArgs> AziendeSelezionateChanged;

        [Browsable(true)]
        public event EventHandler<AziendaSettingsEventArgs> AziendaChanged;

        [Browsable(true)]
        public string Title
        {
            get { return labelControlTitle.Text; }
            set { labelControlTitle.Text = value; }
        }

        public AziendaSettings AziendaSelezionata
        {
            // Null when nothing is selected.
            get { return lookUpEditAziende.EditValue as AziendaSettings; }
        }

        private void lookUpEditAziende_EditValueChanged(object sender, EventArgs e)
        {
            OnAziendaChanged(sender, new AziendaSettingsEventArgs(lookUpEditAziende.EditValue as AziendaSettings));
        }

        private void OnAziendaChanged(object sender, AziendaSettingsEventArgs args)
        {
            if (AziendaChanged != null)
                AziendaChanged(sender, args);
        }

        private void simpleButtonSelezioneAziende_Click(object sender, EventArgs e)
        {
            var formSelezioneAziende = new SelezionaAziendeForm();

            // Any result other than OK leaves subscribers unnotified.
            if (formSelezioneAziende.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                return;

            OnAziendeSelezionateChanged(this, new AziendeSelezionateChangedEventArgs(formSelezioneAziende.AziendeSelezionate, formSelezioneAziende.IdAziendeDeselezionate));
        }

        private void OnAziendeSelezionateChanged(object sender, AziendeSelezionateChangedEventArgs aziendeSelezionateChangedEventArgs)
        {
            if (AziendeSelezionateChanged != null)
                AziendeSelezionateChanged(sender, aziendeSelezionateChangedEventArgs);
        }

        private void bindingSourceAziende_DataSourceChanged(object sender, EventArgs e)
        {
            // A null or empty list leaves the editor's current value unchanged.
            if (DataSource != null && DataSource.Count > 0)
                lookUpEditAziende.EditValue = DataSource[0];
        }

        /// <summary>
        /// Runs before each popup opens, so the popup width follows any resizing of the editor.
        /// </summary>
        private void LookUpEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            var editor = (GridLookUpEdit)sender;
            var popup = editor.Properties;
            // Keeps the height and sets the width to the editor's width minus 4, e.g. a 456-wide
            // editor gives a 452-wide popup.
            popup.PopupFormSize  = new System.Drawing.Size(editor.Width - 4, popup.PopupFormSize.Height );
        }
    }
}
