/*
 * Holds the editor for one set of settings of a periodic accounts-ledger print task, kept as a
 * StorageSettingsDataMastrini bound to storageSettingsDataMastriniBindingSource. The constructor
 * binds a placeholder object of TipoOggetto.NonDefinito. The real settings arrive either at once
 * through InitDataSource, or later: InitDataSourceAsync only keeps them, and LoadDataSource runs
 * when Elabora is first checked on the placeholder. Each load fills the lookup lists (activities,
 * branches, years, branches of the chart of accounts, accounts, signing devices) before or while
 * binding the settings. Event handlers then keep the enabled state, dependent lookups and the
 * ramo/conto codes on the bound object consistent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DMTStoragePanel.Model;
using System.Threading.Tasks;
using DMTStoragePanel.Properties;

namespace DMTStoragePanel.Controls
{
    public partial class NuovoMastriniControl : ControlFiltriBase, INuovaAttivita
    {
        #region Private fields
        
        /// <summary>
        /// Database context shared by every loader; set by InitDataSource or created by
        /// InitDataSourceAsync, and reused by LoadFiliali.
        /// </summary>
        StorageDbContext _DbContext;
        /// <summary>
        /// Settings kept by InitDataSourceAsync for the lazy load done in
        /// ElaboraCheckEdit_CheckedChanged.
        /// </summary>
        IStorageSettings _Settings;
        
        #endregion

        #region Constructor
        
        public NuovoMastriniControl()
        {
            InitializeComponent();
            lookUpEditFirma.Enabled = false;          
            FiltriUIHelper.PopolaAvviaTraCombo(comboBoxEditTra);

            FiltriUIHelper.PopolaTipoContoMastrini(radioGroupRamoConto);

            // Assigning the placeholder fires storageSettingsBindingSource_DataSourceChanged,
            // which applies AttivaElabora to its Elabora value.
            storageSettingsDataMastriniBindingSource.DataSource = new StorageSettingsDataMastrini(TipoOggetto.NonDefinito);
            // Both the validation group and the expected-date label start hidden; ShowValidazioni
            // and the Elabora handler reveal them.
            layoutControlGroupValidazione.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemDataPrevista.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        
        #endregion

        #region Public properties

        /// <summary>
        /// True while a settings object is being bound; lookUpEditEsercizio_EditValueChanged
        /// overwrites the dates only when it is false, and
        /// storageSettingsBindingSource_DataSourceChanged clears it.
        /// </summary>
        bool fillAction = true;

        /// <summary>
        /// Null when the bound object does not implement IStorageSettings.
        /// </summary>
        public IStorageSettings DataSource
        {
            get{return storageSettingsDataMastriniBindingSource.DataSource as IStorageSettings;}
        }
        
        #endregion

        #region Public methods
        
        /// <summary>
        /// Loads everything synchronously and binds settings, which must be a
        /// StorageSettingsDataMastrini because several steps cast it with as and then use it.
        /// DataSourceLoading is raised first and DataSourceLoaded last.
        /// </summary>
        public void InitDataSource(IStorageSettings settings, StorageDbContext dbContext)
        {
            this.OnDataSourceLoading(this, EventArgs.Empty);
            this.Cursor = Cursors.WaitCursor;
            
            _DbContext = dbContext;

            // Both IDs come from the firm in the global registry info; the plan ID selects which
            // rami and conti are offered.
            int IDEsercizio = dbContext.GetIDEsercizioInCorso(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
            int IDPianoDeiConti = dbContext.GetIDPianoDeiConti(IDEsercizio,DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);            
            var listaAttivitaAzienda = dbContext.AttivitaAzienda.Where(a => a.IDAzienda == DMTApplicationGlobals.Instance.RegistryInfo.IDFirm).OrderBy(a => a.AttivitaAziendaDescrizione).ToList();
            // A first entry with ID 0 stands for all activities.
            listaAttivitaAzienda.Insert(0, new AttivitaAzienda()
            {
                AttivitaAziendaDescrizione = DMTStoragePanel.Properties.Resources.TutteAttivita,
                IDAttivitaAzienda = 0,
                IDAzienda = DMTApplicationGlobals.Instance.RegistryInfo.IDFirm
            });

          
            bindingSourceAttivitaAzienda.DataSource = listaAttivitaAzienda;
            // Index 0 is the entry inserted above, so an unset activity ID is set to 0 again.
            if ((settings as StorageSettingsDataMastrini).IDAttivitaAzienda == 0 && (bindingSourceAttivitaAzienda.DataSource as List<AttivitaAzienda>).Count > 0)
            {
                (settings as StorageSettingsDataMastrini).IDAttivitaAzienda = (bindingSourceAttivitaAzienda.DataSource as List<AttivitaAzienda>)[0].IDAttivitaAzienda;
            }

            // The signing-device lookup is usable only when signing is enabled and Elabora is
            // checked; AttivaElabora keeps the same rule.
            lookUpEditFirma.Enabled = settings.FirmaAbilitata && settings.Elabora;
            if (settings.FirmaAbilitata)
            {
                var listafirme = _DbContext.DispositivoFirma.ToList();
                bindingSourceDispositivoFirma.DataSource = listafirme;
                // When no device is chosen and exactly one exists, it is chosen automatically;
                // with zero or several devices the choice is left empty.
                if (!settings.IDDispositivoFirma.HasValue && listafirme.Count == 1)
                {
                    settings.IDDispositivoFirma = listafirme[0].IDDispositivoFirma;
                }
            }

            // Branches are loaded for activity 0, matching the all-activities default.
            LoadFiliali(0);

            bindingSourceEsercizio.DataSource = ModelHelper.GetEsercizi( dbContext);
            if ((settings as StorageSettingsDataMastrini).IDEsercizio == 0 && (bindingSourceEsercizio.DataSource as List<Esercizio>).Count > 0)
            {
                (settings as StorageSettingsDataMastrini).IDEsercizio = (bindingSourceEsercizio.DataSource as List<Esercizio>)[0].IDEsercizio;
            }

            var listaRami = dbContext.GetRamiDaIDPianoDeiConti(IDPianoDeiConti);
            bindingSourceRamoCodice.DataSource = listaRami.OrderBy(c => c.CodificaCompleta).ToList();

            var listaConti = dbContext.GetContiDaIDPianoDeiConti(IDPianoDeiConti);
            bindingSourceContoCodice.DataSource = listaConti.OrderBy(c => c.CodificaCompleta).ToList();

            // Set just before binding so the year lookup does not overwrite the bound dates; the
            // DataSourceChanged handler resets it.
            fillAction = true;
            storageSettingsDataMastriniBindingSource.DataSource = settings;

            if (settings.Elabora)
            {
                ShowValidazioni();
            }

            this.Cursor = Cursors.Arrow;
            this.OnDasourceLoaded(this, EventArgs.Empty);
        }


        
        /// <summary>
        /// Contains no await; it only sets the title and, on the first call, creates the context
        /// and keeps settings for later. On later calls the context exists, so it only refreshes
        /// the validation panel and _Settings is left unchanged.
        /// </summary>
        public async Task InitDataSourceAsync(IStorageSettings settings)
        {
           
            layoutControlGroupRoot.Text = settings.Titolo;

            if (_DbContext == null)
            {
                _DbContext = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString);
            }
            else
            {
                if (settings.Elabora)
                {
                    ShowValidazioni();
                }
                return;
            }
            
            _Settings = settings;
        }

       
        /// <summary>
        /// Same loading sequence as InitDataSource, but uses _DbContext and awaits the rami and
        /// conti queries. Settings are bound after the rami list but before the conti list is
        /// filled.
        /// </summary>
        private async Task LoadDataSource(IStorageSettings settings)
        {
            this.OnDataSourceLoading(this, EventArgs.Empty);
            this.Cursor = Cursors.WaitCursor;

            int IDEsercizio = _DbContext.GetIDEsercizioInCorso(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
            int IDPianoDeiConti = _DbContext.GetIDPianoDeiConti(IDEsercizio, DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);

            
            lookUpEditFirma.Enabled = settings.FirmaAbilitata && settings.Elabora;
            

            if (settings.FirmaAbilitata)
            {
                var listafirme = _DbContext.DispositivoFirma.ToList();
                bindingSourceDispositivoFirma.DataSource = listafirme;
                if (!settings.IDDispositivoFirma.HasValue && listafirme.Count == 1)
                {
                    settings.IDDispositivoFirma = listafirme[0].IDDispositivoFirma;
                }
               
            }

            //Combo attività azienda
            var listaAttivitaAzienda = _DbContext.AttivitaAzienda.Where(a => a.IDAzienda == DMTApplicationGlobals.Instance.RegistryInfo.IDFirm).OrderBy(a => a.AttivitaAziendaDescrizione).ToList();
            listaAttivitaAzienda.Insert(0, new AttivitaAzienda()
            {
                AttivitaAziendaDescrizione = DMTStoragePanel.Properties.Resources.TutteAttivita,
                IDAttivitaAzienda = 0,
                IDAzienda = DMTApplicationGlobals.Instance.RegistryInfo.IDFirm
            });

            bindingSourceAttivitaAzienda.DataSource = listaAttivitaAzienda;
            if ((settings as StorageSettingsDataMastrini).IDAttivitaAzienda == 0 && (bindingSourceAttivitaAzienda.DataSource as List<AttivitaAzienda>).Count > 0)
            {
                (settings as StorageSettingsDataMastrini).IDAttivitaAzienda = (bindingSourceAttivitaAzienda.DataSource as List<AttivitaAzienda>)[0].IDAttivitaAzienda;
            }

            //Combo filiale
            LoadFiliali(0);

            //Combo esercizio
            bindingSourceEsercizio.DataSource = ModelHelper.GetEsercizi(_DbContext);
            if ((settings as StorageSettingsDataMastrini).IDEsercizio == 0 && (bindingSourceEsercizio.DataSource as List<Esercizio>).Count > 0)
            {
                (settings as StorageSettingsDataMastrini).IDEsercizio = (bindingSourceEsercizio.DataSource as List<Esercizio>)[0].IDEsercizio;
            }

            //Combo rami conto
            var listaRami = await _DbContext.GetRamiDaIDPianoDeiContiAsync(IDPianoDeiConti);
            bindingSourceRamoCodice.DataSource = listaRami.OrderBy(c => c.CodificaCompleta).ToList();

            fillAction = true;
            // Rebinding fires storageSettingsBindingSource_DataSourceChanged, so AttivaElabora
            // runs with the new Elabora value before the conti list arrives.
            storageSettingsDataMastriniBindingSource.DataSource = settings;

            //Combo conti
            var listaConto = await _DbContext.GetContiDaIDPianoDeiContiAsync(IDPianoDeiConti);
            bindingSourceContoCodice.DataSource = listaConto.OrderBy(c => c.CodificaCompleta).ToList();
            if (settings.Elabora)
            {
                ShowValidazioni();
            }
            this.Cursor = Cursors.Arrow;
            this.OnDasourceLoaded(this, EventArgs.Empty);

                
        }
        
        /// <summary>
        /// The settings argument is not used; only the validation panel is redrawn through Refresh.
        /// </summary>
        public void RefreshDataSource(IStorageSettings settings)
        {
            this.Refresh();
        }

        public override void Refresh()
        {
            base.Refresh();
            this.ShowValidazioni();
        }
        
        #endregion

        #region Private methods

        /// <summary>
        /// Enables or disables every group of filters and print options together. ElaboraCheckEdit
        /// sits in the planning group, which is not disabled here, so it stays clickable.
        /// </summary>
        private void AttivaElabora(bool elabora)
        {
            layoutControlGroupGenerali.Enabled = elabora;
            layoutControlGroupFiltriTipoConto.Enabled = elabora;
            layoutControlGroupStampa.Enabled = elabora;           
            comboBoxEditTra.Enabled = elabora;
            lookUpEditFirma.Enabled = elabora && this.DataSource.FirmaAbilitata;
            
        }

        /// <summary>
        /// Reads Validazioni from the bound settings: a non-empty list is passed to the grid and
        /// shown; null or empty clears the grid and hides the group.
        /// </summary>
        private void ShowValidazioni()
        {
            if (DataSource.Validazioni != null && DataSource.Validazioni.Count > 0)
            {
                layoutControlGroupValidazione.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                controlGridValidazione.InitDataSource(DataSource.Validazioni);
            }
            else
            {
                controlGridValidazione.InitDataSource(null);
                layoutControlGroupValidazione.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Convert.ToInt32 turns a null EditValue into 0 before ModelHelper formats the expected
        /// date.
        /// </summary>
        private void AggiornaDataPrevista()
        {
            labelControlPrevista.Text = ModelHelper.GetDataPrevistaFormattata(Convert.ToInt32(comboBoxEditTra.EditValue));
        }

        /// <summary>
        /// Replaces the branch list with the branches ModelHelper returns for the given activity
        /// ID, using _DbContext.
        /// </summary>
        private void LoadFiliali(int idAttivitaAzienda)
        {
            bindingSourceFiliale.DataSource = ModelHelper.LoadFiliali( idAttivitaAzienda, _DbContext);
        }
        
        #endregion

        #region Event handlers
        
        /// <summary>
        /// Raised after every change of the Elabora check box, once the form state has been
        /// updated.
        /// </summary>
        public event EventHandler ElaboraChanged;
        /// <summary>
        /// Avviene quando la checkbox Elabora viene attivata o disattivata.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnElaboraChanged(object sender, EventArgs args)
        {
            if (ElaboraChanged != null)
            {
                ElaboraChanged(sender, args);
            }
        }


        public event EventHandler DataSourceLoaded;
        /// <summary>
        /// Avviene quando il datasource è pronto all'uso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void OnDasourceLoaded(object sender, EventArgs args)
        {
            if (DataSourceLoaded != null)
            {
                DataSourceLoaded(sender, args);
            }
        }

        public event EventHandler DataSourceLoading;

        private void OnDataSourceLoading(object sender, EventArgs args)
        {
            if (DataSourceLoading != null)
            {
                DataSourceLoading(sender, args);
            }
        }


        /// <summary>
        /// Runs on every rebinding, including the placeholder set in the constructor.
        /// </summary>
        private void storageSettingsBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            fillAction = false;
            AttivaElabora(DataSource.Elabora);
        }

        /// <summary>
        /// async void so the lazy load can be awaited inside the event handler.
        /// </summary>
        private async void ElaboraCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Only the placeholder object has TipoOggetto.NonDefinito, so the real settings are
            // loaded the first time Elabora is checked. _Settings must already have been set by
            // InitDataSourceAsync.
            if (DataSource.TipoOggetto == TipoOggetto.NonDefinito
                && ElaboraCheckEdit.Checked)
            {
                _Settings.Elabora = true;
                await LoadDataSource(_Settings);
            }
            AttivaElabora(ElaboraCheckEdit.Checked);
            // Commits the checked state and any pending edits to the bound object before the
            // dependent fields are recalculated.
            storageSettingsDataMastriniBindingSource.EndEdit();
            // Checking Elabora applies the filter type selected in the radio group. Disabling the
            // unused editor fires its EnabledChanged handler, which clears its selection.
            if (ElaboraCheckEdit.Checked)
            {
                radioGroupRamoConto_SelectedIndexChanged(radioGroupRamoConto, EventArgs.Empty);
                AggiornaDataPrevista();
                layoutControlItemDataPrevista.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                // Unchecking drops the stored validation results so they are not shown again.
                DataSource.Validazioni = null;
                layoutControlGroupValidazione.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            OnElaboraChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fires in the buffered mode set in the designer. The branch list is reloaded for the
        /// chosen activity and reset to 0. The branch lookup stays disabled for ID 0, the
        /// all-activities entry.
        /// </summary>
        private void lookUpEditAttivitaAzienda_EditValueChanged(object sender, EventArgs e)
        {
            var idAttivitaAzienda = Convert.ToInt32(lookUpEditAttivitaAzienda.EditValue);
            LoadFiliali(idAttivitaAzienda);
            lookUpEditFiliale.EditValue = 0;
            lookUpEditFiliale.Enabled = idAttivitaAzienda > 0;
        }

        /// <summary>
        /// Copies the selected year's start and end dates into Dal and Al and commits them. It is
        /// skipped while fillAction is set, so stored dates survive binding.
        /// </summary>
        private void lookUpEditEsercizio_EditValueChanged(object sender, EventArgs e)
        {
            if (!fillAction && lookUpEditEsercizio.EditValue != null)
            {
                Esercizio Esercizio = lookUpEditEsercizio.GetSelectedDataRow() as Esercizio;
                if (Esercizio != null)
                {
                    DalDateEdit.EditValue = Esercizio.DataInizio;
                    AlDateEdit.EditValue = Esercizio.DataFine;
                    storageSettingsDataMastriniBindingSource.EndEdit();
                }
            }
        }

        /// <summary>
        /// Shared by DalDateEdit and AlDateEdit; the sender is passed to
        /// ModelHelper.ValidateDateTime as a DateEdit.
        /// </summary>
        private void DateEdit_EditValueChanged(object sender, EventArgs e)
        {
            ModelHelper.ValidateDateTime(sender as DateEdit);
        }

        private void comboBoxEditTra_SelectedIndexChanged(object sender, EventArgs e)
        {
            AggiornaDataPrevista();
        }
        

        /// <summary>
        /// Index 0 selects filtering by ramo and any other index by conto. Disabling the unused
        /// editor makes its EnabledChanged handler clear its ID and code.
        /// </summary>
        private void radioGroupRamoConto_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool tipoCodice = radioGroupRamoConto.SelectedIndex == 0;
            searchLookUpEditRamo.Enabled = tipoCodice;
            searchLookUpEditConto.Enabled = !tipoCodice;
        }
        
        /// <summary>
        /// Turns the selected ramo ID into its full code on the settings. A null value clears the
        /// code. A value that does not parse as an int, such as the initial empty string, or an ID
        /// missing from the list leaves the codes unchanged.
        /// </summary>
        private void searchLookUpEditRamo_Validated(object sender, EventArgs e)
        {
            if (bindingSourceRamoCodice.DataSource == null) return;

            if (searchLookUpEditRamo.EditValue == null)
            {
                (DataSource as StorageSettingsDataMastrini).CodificaRamoDaStampare = string.Empty;
                return;
            }

            var idRamo = 0;
            if (int.TryParse(searchLookUpEditRamo.EditValue.ToString(), out idRamo))
            {
                var ramo = (bindingSourceRamoCodice.DataSource as List<RamoConto>).Where(r => r.IDRamo == idRamo).FirstOrDefault();
                // Setting the ramo code clears the conto code, so at most one of the two codes is
                // filled.
                if (ramo != null)
                {
                    (DataSource as StorageSettingsDataMastrini).CodificaRamoDaStampare = ramo.CodificaCompleta;
                    (DataSource as StorageSettingsDataMastrini).CodificaContoDaStampare = string.Empty;
                }
            }
        }

        /// <summary>
        /// Mirror of searchLookUpEditRamo_Validated for accounts; setting the conto code clears the
        /// ramo code.
        /// </summary>
        private void searchLookUpEditConto_Validated(object sender, EventArgs e)
        {
            if (bindingSourceContoCodice.DataSource == null) return;

            if (searchLookUpEditConto.EditValue == null)
            {
                (DataSource as StorageSettingsDataMastrini).CodificaContoDaStampare = string.Empty;
                return;
            }

            var idconto = 0;
            if (int.TryParse(searchLookUpEditConto.EditValue.ToString(), out idconto))
            {
                
                var conto = (bindingSourceContoCodice.DataSource as List<Conto>).Where(r => r.IDConto == idconto).FirstOrDefault();
                if (conto != null)
                {
                    (DataSource as StorageSettingsDataMastrini).CodificaContoDaStampare = conto.CodificaCompleta;
                    (DataSource as StorageSettingsDataMastrini).CodificaRamoDaStampare = string.Empty;
                }
            }
        }

        /// <summary>
        /// Resets both the bound ramo ID and code to empty values whenever the editor is disabled,
        /// so a hidden choice does not remain in the settings; searchLookUpEditConto_EnabledChanged
        /// does the same for accounts.
        /// </summary>
        private void searchLookUpEditRamo_EnabledChanged(object sender, EventArgs e)
        {
            if (!searchLookUpEditRamo.Enabled)
            {
                (DataSource as StorageSettingsDataMastrini).IDRamoDaStampare = 0;
                (DataSource as StorageSettingsDataMastrini).CodificaRamoDaStampare = string.Empty;
            }
        }

        private void searchLookUpEditConto_EnabledChanged(object sender, EventArgs e)
        {
            if (!searchLookUpEditConto.Enabled)
            {
                (DataSource as StorageSettingsDataMastrini).IDContoDaStampare = 0;
                (DataSource as StorageSettingsDataMastrini).CodificaContoDaStampare = string.Empty;
            }
        }
        #endregion
    }

}
