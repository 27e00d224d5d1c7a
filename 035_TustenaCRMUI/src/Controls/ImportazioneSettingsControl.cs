/*
 * Lets the user pick a company's import settings: branch, warehouse, order section, quote section
 * and a PDC element. BindSettings loads the branch and PDC lists for the company's IDAzienda and
 * binds those two editors to the AziendaSettings object. A branch change then reloads the three
 * dependent lists by IDFiliale and rebinds their editors to the same object. Until BindSettings
 * has stored a non-null settings object, a branch change only reloads lists.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TustenaCRMUI.Model;

namespace TustenaCRMUI.Controls
{
    public partial class ImportazioneSettingsControl : XtraUserControl
    {
        /// <summary>
        /// Settings object the editors write into. It is null before BindSettings runs and after
        /// BindSettings is called with null.
        /// </summary>
        private AziendaSettings _AziendaSettings;

        public ImportazioneSettingsControl()
        {
            InitializeComponent();
        }

        public void BindSettings(AziendaSettings aziendaSettings)
        {
            _AziendaSettings = aziendaSettings;
            // A null settings object empties the branch, warehouse and both section lists, then
            // returns before any binding is touched.
            if (_AziendaSettings == null)
            {
                bindingSourceFiliale.DataSource = null;
                   bindingSourceMagazzino.DataSource = null;
                     bindingSourceSezionalOrdini.DataSource = null;
                      bindingSourceSezionalePreventivo.DataSource = null;
                return;
            }

            // Both lists are materialized with ToList inside the using block because the context
            // is disposed at its end, and a deferred query could not run after that.
            using (var db = new TustenaCRMUIDBContext(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString()))
            {

                bindingSourceFiliale.DataSource = db.Database.SqlQuery<SettingImport>(Properties.Resources.QueryFilialePopolamento, new SqlParameter("IDAzienda", _AziendaSettings.IDAzienda)).ToList();

                bindingSourcePDC.DataSource = db.Database.SqlQuery<ElementoPDCSetting>(Properties.Resources.QueryPDCPopolamento, new SqlParameter("IDAzienda", _AziendaSettings.IDAzienda)).ToList();

            }
            // Clearing first stops a second call from adding a duplicate EditValue binding to the
            // same property. Mono leaves a cleared binding on the editor, still writing its value back
            // to the previous company: it is first told to write nothing.
            foreach (Binding binding in FilialeComboBoxEdit.DataBindings) binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            // Adding the binding raises EditValueChanged only when the value really changes. If
            // the new company has the same branch as the old one, for example ID 3 in both, the
            // handler is called by hand so the dependent lists and bindings are still rebuilt
            // against the new settings object.
            var filialePrecedente = FilialeComboBoxEdit.EditValue;
            FilialeComboBoxEdit.DataBindings.Clear();
            FilialeComboBoxEdit.DataBindings.Add(new Binding("EditValue", _AziendaSettings, "Filiale"));
            if (Equals(filialePrecedente, FilialeComboBoxEdit.EditValue))
                FilialeComboBoxEdit_EditValueChanged(FilialeComboBoxEdit, EventArgs.Empty);

            // Uses the same disable, clear and add sequence as the branch editor. No manual
            // refresh follows because no other editor depends on this value.
            foreach (Binding binding in ElementoPDCComboBoxEdit.DataBindings) binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            ElementoPDCComboBoxEdit.DataBindings.Clear();
            ElementoPDCComboBoxEdit.DataBindings.Add(new Binding("EditValue", _AziendaSettings, "ElementoPDC"));


        }
        
        /// <summary>
        /// Reloads the warehouse, order section and quote section lists for the selected branch,
        /// then rebinds those three editors to the current settings.
        /// </summary>
        private void FilialeComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            var filialeComboBox = sender as GridLookUpEdit;
            // A null branch empties only the warehouse list; the two section lists keep their
            // previous rows.
            if (filialeComboBox.EditValue == null)
            {
                bindingSourceMagazzino.DataSource = null;
                return;
            }
            int IDFiliale = Convert.ToInt32(filialeComboBox.EditValue);

            using (var db = new TustenaCRMUIDBContext(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString()))
            {

                bindingSourceMagazzino.DataSource = db.Database.SqlQuery<SettingImport>(Properties.Resources.QueryMagazzinoPopolamento, new SqlParameter("IDFiliale", IDFiliale)).ToList();

                bindingSourceSezionalOrdini.DataSource = db.Database.SqlQuery<SettingImport>(Properties.Resources.QueryOrdinePopolamento, new SqlParameter("IDFiliale", IDFiliale)).ToList();

                bindingSourceSezionalePreventivo.DataSource = db.Database.SqlQuery<SettingImport>(Properties.Resources.QueryPreventivoPopolamento, new SqlParameter("IDFiliale", IDFiliale)).ToList();
                // With no settings bound, the lists are filled but no editor is bound.
                if (_AziendaSettings != null)
                {
                    // IsEditorActive separates a user edit from a change made by binding or by
                    // BindSettings. Only a user edit replaces the stored warehouse and section
                    // choices with the branch defaults. If a default query returns no row,
                    // FirstOrDefault yields 0.
                    if (filialeComboBox.IsEditorActive)
                    {
                        _AziendaSettings.Magazzino = db.Database.SqlQuery<int>(Properties.Resources.QueryMagazzinoDefault, new SqlParameter("IDFiliale", IDFiliale)).FirstOrDefault();
                        _AziendaSettings.SezionaleOrdine = db.Database.SqlQuery<int>(Properties.Resources.QueryOrdineDefault, new SqlParameter("IDFiliale", IDFiliale)).FirstOrDefault();
                        _AziendaSettings.SezionalePreventivo = db.Database.SqlQuery<int>(Properties.Resources.QueryPreventivoDefault, new SqlParameter("IDFiliale", IDFiliale)).FirstOrDefault();
                    }

                    // The defaults are written before rebinding, so the new bindings read them
                    // straight into the editors.
                    foreach (Binding binding in MagazzinoComboBoxEdit.DataBindings) binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    MagazzinoComboBoxEdit.DataBindings.Clear();
                    MagazzinoComboBoxEdit.DataBindings.Add(new Binding("EditValue", _AziendaSettings, "Magazzino"));

                    foreach (Binding binding in SezionaleOrdineComboBoxEdit.DataBindings) binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    SezionaleOrdineComboBoxEdit.DataBindings.Clear();
                    SezionaleOrdineComboBoxEdit.DataBindings.Add(new Binding("EditValue", _AziendaSettings, "SezionaleOrdine"));

                    foreach (Binding binding in SezionalePreventivoComboBoxEdit.DataBindings) binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    SezionalePreventivoComboBoxEdit.DataBindings.Clear();
                    SezionalePreventivoComboBoxEdit.DataBindings.Add(new Binding("EditValue", _AziendaSettings, "SezionalePreventivo"));
                }
              


            }

        }

       
        /// <summary>
        /// All five lookups share this handler. The popup width follows the editor width minus 4
        /// pixels, so a 393-wide editor gets a 389-wide popup, and the popup height is left
        /// unchanged.
        /// </summary>
        private void LookUpEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            GridLookUpEdit gridlookup = (GridLookUpEdit)sender;
            DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit propBox = gridlookup.Properties;

            propBox.PopupFormSize = new System.Drawing.Size(gridlookup.Width - 4, propBox.PopupFormSize.Height);
        }

     
    }
}
