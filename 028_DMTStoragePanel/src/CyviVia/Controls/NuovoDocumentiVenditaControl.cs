/*
 * Edits the settings for archiving sales documents. A StorageSettingsDataVendite object is bound
 * to the layout editors, and the lookup lists are filled from a StorageDbContext. InitDataSource
 * either loads the lists and binds the given settings at once, or binds a NonDefinito placeholder
 * and keeps the settings until the user checks Elabora. Editor changes cascade: a new activity
 * reloads the branches, a new branch reloads the registers, and the radio group switches between
 * filtering by VAT period or by date range. Loading raises DataSourceLoading before and
 * DataSourceLoaded after, and toggling Elabora raises ElaboraChanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DMTStoragePanel.Model;
using DMTStoragePanel.Properties;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace DMTStoragePanel.Controls
{
    public partial class NuovoDocumentiVenditaControl : XtraUserControl, INuovaAttivita
    {
        #region fields

        /// <summary>
        /// Assigned by InitDataSource and then used by every lookup query: LoadDataSource,
        /// LoadSezionale and the branch reload.
        /// </summary>
        StorageDbContext _DbContext;
        /// <summary>
        /// Settings held back while the placeholder is bound; ElaboraCheckEdit_CheckedChanged loads
        /// them the first time the user checks Elabora.
        /// </summary>
        IStorageSettings _Settings;

        #endregion

        #region constructors

        public NuovoDocumentiVenditaControl()
        {
            // Binding the placeholder below raises DataSourceChanged, so AttivaElabora sets the
            // enabled state before the signature combo is forced off.
            this.InitializeComponent();

            FiltriUIHelper.PopolaAvviaTraCombo(comboBoxEditTra);
            FiltriUIHelper.PopolaIntervalloDocumentiVendita(radioGroup);
            this.storageSettingsDataVenditeBindingSource.DataSource = new StorageSettingsDataVendite(TipoOggetto.NonDefinito);
            comboBoxEditFirma.Enabled = false;
            layoutControlGroupValidazione.Visibility = LayoutVisibility.Never;
            layoutItemControlPrevista.Visibility = LayoutVisibility.Never;
        }

        #endregion

        #region events

        public event EventHandler ElaboraChanged;
        public event EventHandler DataSourceLoaded;
        public event EventHandler DataSourceLoading;

        #endregion

        #region properties

        /// <summary>
        /// Returns null when the bound object is not a StorageSettingsDataVendite.
        /// </summary>
        public IStorageSettings DataSource
        {
            get { return this.storageSettingsDataVenditeBindingSource.DataSource as StorageSettingsDataVendite; }
        }

        #endregion

        #region methods

        #region public

        /// <summary>
        /// The body runs only when the incoming TipoOggetto differs from the bound one, so a repeat
        /// call with the same type changes only the title. EndEdit commits pending editor values to
        /// the outgoing object before it is replaced.
        /// </summary>
        public void InitDataSource(IStorageSettings settings, StorageDbContext dbContext)
        {
            this.layoutControlGroupRoot.Text = settings.Titolo;
            if (this.storageSettingsDataVenditeBindingSource.DataSource != null
                && this.DataSource.TipoOggetto != settings.TipoOggetto)
            {
                _DbContext = dbContext;
                storageSettingsDataVenditeBindingSource.EndEdit();
                if (settings.Elabora)
                {
                    LoadDataSource(settings);
                }
                else
                {
                    this.storageSettingsDataVenditeBindingSource.DataSource = new StorageSettingsDataVendite(TipoOggetto.NonDefinito);
                    _Settings = settings;
                }
            }
        }

        /// <summary>
        /// The lists are filled before the defaults because the defaults read them, and the
        /// settings are bound last so the editors show those defaults.
        /// </summary>
        private void LoadDataSource(IStorageSettings settings)
        {
            OnDataSourceLoading(this, EventArgs.Empty);

            this.Cursor = Cursors.WaitCursor;

            this.bindingSourceAttivitaAzienda.DataSource = _DbContext.AttivitaAzienda
                .Where(a => a.IDAzienda == DMTApplicationGlobals.Instance.RegistryInfo.IDFirm).ToList();

            this.bindingSourceFiliale.DataSource = ModelHelper.LoadFiliali((settings as StorageSettingsDataVendite).IDAttivitaAzienda, _DbContext);
            this.bindingSourcePeriodoIva.DataSource = _DbContext.PeriodoIva
                .Where(p => p.IDAzienda == DMTApplicationGlobals.Instance.RegistryInfo.IDFirm)
                .OrderByDescending(p => p.Anno)
                .ToList();

            this.bindingSourceDispositivoFirma.DataSource = _DbContext.DispositivoFirma.ToList();

            LoadSezionale((settings as StorageSettingsDataVendite).IDFiliale, false, (int)settings.TipoOggetto);

            // imposto i default
            if ((settings as StorageSettingsDataVendite).IDAttivitaAzienda == 0 && this.bindingSourceAttivitaAzienda.Current != null)
                (settings as StorageSettingsDataVendite).IDAttivitaAzienda = (this.bindingSourceAttivitaAzienda.Current as AttivitaAzienda).IDAttivitaAzienda;
            // The periods are sorted by year, newest first, so the first period whose Anno is the
            // current year is taken; if none matches, the value stays 0.
            if ((settings as StorageSettingsDataVendite).IDPeriodoIva == 0)
            {
                var periodo = (this.bindingSourcePeriodoIva.DataSource as List<PeriodoIva>)
                    .Where(p => p.Anno == DateTime.Now.Year).FirstOrDefault();
                if (periodo != null)
                    (settings as StorageSettingsDataVendite).IDPeriodoIva = periodo.IDPeriodoIva;
            }
            this.comboBoxEditFirma.Enabled = settings.FirmaAbilitata && settings.Elabora;
            if (settings.FirmaAbilitata)
            {
                var dispositivi = this.bindingSourceDispositivoFirma.DataSource as List<DispositivoFirma>;
                // A device is filled in only when none is set and exactly one exists; with two or
                // more the user must choose.
                if (!settings.IDDispositivoFirma.HasValue && dispositivi.Count == 1)
                {
                    settings.IDDispositivoFirma = dispositivi[0].IDDispositivoFirma;
                }
            }

            storageSettingsDataVenditeBindingSource.DataSource = settings;

            if (settings.Elabora)
            {
                ShowValidazioni();
            }

            this.Cursor = Cursors.Arrow;

            OnDataSourceLoaded(this, EventArgs.Empty);
        }

        public async Task InitDataSourceAsync(IStorageSettings settings)
        {
            using (StorageDbContext dbContext = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
            {
            }
        }

        /// <summary>
        /// Rebinding raises DataSourceChanged, which reapplies the enabled state; Refresh then
        /// rebuilds the validation grid.
        /// </summary>
        public void RefreshDataSource(IStorageSettings settings)
        {
            this.storageSettingsDataVenditeBindingSource.DataSource = settings;
            Refresh();
        }

        /// <summary>
        /// Every refresh also re-evaluates the validation panel from the bound settings.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            ShowValidazioni();
        }

        #endregion

        #region private

        private void AttivaElabora(bool elabora)
        {
            layoutControlGroupGenerali.Enabled = elabora;
            comboBoxEditTra.Enabled = elabora;
            // The signature combo needs both processing turned on and signing enabled on the
            // settings.
            comboBoxEditFirma.Enabled = elabora && DataSource.FirmaAbilitata;
        }

        private void AggiornaDataPrevista()
        {
            // Convert.ToInt32 turns a null selection into 0.
            labelControlPrevista.Text = ModelHelper.GetDataPrevistaFormattata(Convert.ToInt32(comboBoxEditTra.EditValue));
        }

        /// <summary>
        /// A null or empty list clears the grid and hides the whole group; otherwise the group is
        /// shown with the list.
        /// </summary>
        private void ShowValidazioni()
        {
            if (DataSource.Validazioni != null && DataSource.Validazioni.Count > 0)
            {
                layoutControlGroupValidazione.Visibility = LayoutVisibility.Always;
                controlGridValidazione.InitDataSource(DataSource.Validazioni);
            }
            else
            {
                controlGridValidazione.InitDataSource(null);
                layoutControlGroupValidazione.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// With a branch id greater than 0, only that branch's registers are loaded; otherwise all
        /// registers of the firm for the object type are loaded. Either way they are sorted by
        /// name.
        /// </summary>
        private List<SezionaleResult> LoadSezionale(int idFiliale, bool resetSezionale, int tipoOggetto)
        {
            List<SezionaleResult> listsezis;
            if (idFiliale > 0)
                listsezis = _DbContext.SelectSezionaleDaFiliale(idFiliale, tipoOggetto).OrderBy(s => s.Sezionale).ToList();
            else
                listsezis = _DbContext.SelectSezionaleDaTipoOggetto(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm, tipoOggetto).OrderBy(s => s.Sezionale).ToList();
            // Row 0, with IDSezionale 0, is the "all registers" choice, so an edit value of 0
            // always finds a match.
            listsezis.Insert(0, new SezionaleResult() { IDSezionale = 0, Sezionale = Resources.TuttiSezionali, Filiale = "", Prefisso = "" });

            this.bindingSourceSezionaleVendite.DataSource = listsezis;
            // Resetting to 0 stops a register from the previous branch staying selected.
            if (resetSezionale)
                this.lookUpEditSezionale.EditValue = 0;

            return listsezis;
        }

        private void OnElaboraChanged(object sender, EventArgs args)
        {
            if (ElaboraChanged != null)
                ElaboraChanged(sender, args);
        }

        private void OnDataSourceLoaded(object sender, EventArgs args)
        {
            if (DataSourceLoaded != null)
                DataSourceLoaded(sender, args);
        }

        private void OnDataSourceLoading(object sender, EventArgs args)
        {
            if (DataSourceLoading != null)
                DataSourceLoading(sender, args);
        }

        /// <summary>
        /// Index 0 selects VAT-period mode and disables the dates; any other index, for example 1,
        /// enables the date pair and disables the period.
        /// </summary>
        private void PeriodoIvaVsData()
        {
            bool intervallo = radioGroup.SelectedIndex == 0;
            lookUpEditPeriodoIva.Enabled = intervallo;
            DataDocumentoDalDateEdit.Enabled = !intervallo;
            DataDocumentoAlDateEdit.Enabled = !intervallo;
        }

        #endregion

        #region handlers

        #region data source

        /// <summary>
        /// Raised whenever the bound object is replaced, including in the constructor,
        /// LoadDataSource and RefreshDataSource.
        /// </summary>
        private void storageSettingsBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            AttivaElabora(this.DataSource.Elabora);
        }

        private void ElaboraCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The first check on the placeholder sets Elabora on the held settings before loading
            // them. LoadDataSource therefore enables signing and shows validations, and afterwards
            // DataSource refers to those settings.
            if (this.DataSource.TipoOggetto == TipoOggetto.NonDefinito && ElaboraCheckEdit.Checked)
            {
                _Settings.Elabora = true;
                LoadDataSource(_Settings);
            }
            AttivaElabora(this.ElaboraCheckEdit.Checked);
            if (ElaboraCheckEdit.Checked)
            {
                PeriodoIvaVsData();
                AggiornaDataPrevista();
                layoutItemControlPrevista.Visibility = LayoutVisibility.Always;
            }
            else
            {
                // Unchecking discards the validation results and hides their panel.
                this.DataSource.Validazioni = null;
                layoutControlGroupValidazione.Visibility = LayoutVisibility.Never;
            }

            // Pushes the check value into the bound object before ElaboraChanged listeners read
            // it.
            storageSettingsDataVenditeBindingSource.EndEdit();

            OnElaboraChanged(this, EventArgs.Empty);
        }

        private void lookUpEditAttivitaAzienda_EditValueChanged(object sender, EventArgs e)
        {

            int id_attivita_azienda = Convert.ToInt32(this.lookUpEditAttivitaAzienda.EditValue);
            this.bindingSourceFiliale.DataSource = ModelHelper.LoadFiliali(id_attivita_azienda, _DbContext);
            // Resetting the branch to 0 raises the branch handler, which reloads the registers for
            // the whole firm.
            this.lookUpEditFiliale.EditValue = 0;
            // With activity 0 the branch editor is disabled.
            this.lookUpEditFiliale.Enabled = id_attivita_azienda > 0;
        }

        private void lookUpEditFiliale_EditValueChanged(object sender, EventArgs e)
        {
            int idfiliale = Convert.ToInt32(this.lookUpEditFiliale.EditValue);
            // Registers are filtered by the current object type as well as by the branch.
            LoadSezionale(idfiliale, true, (int)this.DataSource.TipoOggetto);

        }

        #endregion

        private void DataDocumentoDalDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Both date editors go through the same ModelHelper check.
            ModelHelper.ValidateDateTime(sender as DateEdit);
        }


        private void DataDocumentoAlDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            ModelHelper.ValidateDateTime(sender as DateEdit);
        }


        private void comboBoxEditTra_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes the expected start label each time the delay selection changes.
            AggiornaDataPrevista();
        }

        private void radioGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            PeriodoIvaVsData();
        }

        #endregion

        #endregion

    }
}
