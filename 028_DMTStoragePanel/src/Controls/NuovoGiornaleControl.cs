/*
 * Hosts the editors for a journal print activity and binds them, through one binding source, to a
 * settings object that starts as a placeholder of type NonDefinito. InitDataSource only stores the
 * real settings and database context. The database is read only when the user checks Elabora:
 * InitializeBinding then fills the lookups, applies defaults and swaps in the real settings. The
 * fillAction flag is raised before that swap and cleared by the DataSourceChanged handler. While
 * it is raised, the exercise, month, date and register-year handlers skip their cascading updates;
 * once it is cleared, they read the database or the selected exercise and commit with EndEdit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DMTStoragePanel.Controls;
using DMTStoragePanel.Model;
using System.Threading.Tasks;
using DMTStoragePanel.Properties;

namespace DMTStoragePanel.Controls
{
    public partial class NuovoGiornaleControl : ControlFiltriBase, INuovaAttivita
    {
        /// <summary>
        /// Set from the database in InitializeBinding and applied to the numbering group only when
        /// Elabora is checked, where it overrides the plain enable done by AttivaElabora.
        /// </summary>
        private bool enabledGroupProgressiviNumerazioneRegistro = false;

        /// <summary>
        /// Set by InitDataSource and used by InitializeBinding and the exercise and register-year
        /// handlers. Those paths therefore need InitDataSource to have run first.
        /// </summary>
        private StorageDbContext _DbContext;
        private IStorageSettings _Settings;

        /// <summary>
        /// While true, the editor handlers do not reset or recompute dependent fields, so values
        /// coming from a freshly bound settings object are not overwritten.
        /// </summary>
        private bool fillAction = true;

        public NuovoGiornaleControl()
        {
            InitializeComponent();

            FiltriUIHelper.PopolaAvviaTraCombo(comboBoxEditTra);
            // The placeholder keeps DataSource non-null before InitDataSource runs. Its
            // NonDefinito type is what later tells ElaboraCheckEdit_CheckedChanged to load the
            // real settings.
            this.storageSettingsDataGiornaleBindingSource.DataSource = new StorageSettingsDataGiornale(TipoOggetto.NonDefinito);
            this.comboBoxEditFirma.Enabled = false;
            this.layoutControlItemDataPrevista.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroupValidazione.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public event EventHandler ElaboraChanged;
        public event EventHandler DataSourceLoaded;
        public event EventHandler DataSourceLoading;

        /// <summary>
        /// Returns null when the bound object does not implement IStorageSettings.
        /// </summary>
        public IStorageSettings DataSource { get { return this.storageSettingsDataGiornaleBindingSource.DataSource as IStorageSettings; } }

        /// <summary>
        /// Only stores the settings and context and sets the title; the bound object is still the
        /// placeholder at this point.
        /// </summary>
        public void InitDataSource(IStorageSettings settings, StorageDbContext dbContext)
        {
            this.layoutControlGroupRoot.Text = settings.Titolo;
            this._DbContext = dbContext;
            this._Settings = settings;            
        }

        /// <summary>
        /// Raises DataSourceLoading, fills the exercise, month and signature-device lookups, and
        /// applies defaults to the settings. It then binds them and raises DataSourceLoaded.
        /// </summary>
        private void InitializeBinding(IStorageSettings settings)
        {
            OnDataSourceLoading(this, EventArgs.Empty);

            this.Cursor = Cursors.WaitCursor;
            this.bindingSourceEsercizio.DataSource = ModelHelper.GetEsercizi(this._DbContext);

            List<Mese> meseList = this._DbContext.Mese.ToList();
            // Month id 0 is the "all months" entry; lookUpEditMese_EditValueChanged maps it to the
            // whole exercise range.
            meseList.Insert(0, new Mese { IDMese = 0, MeseDescrizione = Properties.Resources.TuttiMesi});
            this.bindingSourceMese.DataSource = meseList;

            enabledGroupProgressiviNumerazioneRegistro = this._DbContext.GetNumerazioneConStampa(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);

            // A new settings object with no exercise defaults to the first exercise returned by
            // GetEsercizi.
            if ((settings as StorageSettingsDataGiornale).IDEsercizio == 0 && (this.bindingSourceEsercizio.DataSource as List<Esercizio>).Count > 0)
            {
                (settings as StorageSettingsDataGiornale).IDEsercizio = (this.bindingSourceEsercizio.DataSource as List<Esercizio>)[0].IDEsercizio;
            }
            
            this.comboBoxEditFirma.Enabled = (settings.FirmaAbilitata && settings.Elabora);
            if (settings.FirmaAbilitata)
            {
                List<DispositivoFirma> lista = this._DbContext.DispositivoFirma.ToList();
                this.bindingSourceDispositivoFirma.DataSource = lista;
                // When no device is chosen and exactly one exists, it is preselected.
                if (!settings.IDDispositivoFirma.HasValue && lista.Count == 1)
                {
                    settings.IDDispositivoFirma = lista[0].IDDispositivoFirma;
                }
            }

            // Raised so the binding that follows does not trigger cascades; the DataSourceChanged
            // handler clears it again.
            this.fillAction = true;
            this.storageSettingsDataGiornaleBindingSource.DataSource = settings;

            if (settings.Elabora)
            {
                if (settings.Validazioni != null && settings.Validazioni.Count > 0)
                {
                    ShowValidazioni();
                }
            }

            this.Cursor = Cursors.Arrow;

            OnDasourceLoaded(this, EventArgs.Empty);
        }

        public async Task InitDataSourceAsync(IStorageSettings settings)
        {
            using (StorageDbContext context = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
            { }         
        }

        public void RefreshDataSource(IStorageSettings settings)
        {
            // The settings argument is not read; the panel is refreshed from the currently bound
            // object.
            this.Refresh();
        }

        public override void Refresh()
        {
            base.Refresh();
            // Re-syncs the validation panel with the bound settings after each repaint request.
            ShowValidazioni();
        }

        private void SetEnabledStateGroupProgressiviNumerazioneRegistro()
        {
            // Items with no hosted control, such as the empty-space item, are skipped by the null
            // check below.
            foreach (DevExpress.XtraLayout.LayoutControlItem unItem in this.layoutControlGroupProgressiviNumerazioneRegistro.Items)
            {
                if (unItem.Control != null)
                {
                    unItem.Control.Enabled = enabledGroupProgressiviNumerazioneRegistro;
                }
            }

            this.layoutControlGroupProgressiviNumerazioneRegistro.Enabled = enabledGroupProgressiviNumerazioneRegistro;
        }

        private void ShowValidazioni()
        {
            // A non-empty list shows the panel and loads the grid; null or empty clears the grid
            // and hides the panel.
            if ((this.DataSource.Validazioni != null) && (this.DataSource.Validazioni.Count > 0))
            {
                this.layoutControlGroupValidazione.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.controlGridValidazione.InitDataSource(this.DataSource.Validazioni);                
            }
            else
            {
                this.controlGridValidazione.InitDataSource(null); 
                this.layoutControlGroupValidazione.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void AggiornaDataPrevista()
        {
            // The expected execution text is derived from the selected "avvia tra" value converted
            // to an integer.
            this.labelControlPrevista.Text = ModelHelper.GetDataPrevistaFormattata(Convert.ToInt32(this.comboBoxEditTra.EditValue));
        }

        private void AttivaElabora(bool elabora)
        {
            this.layoutControlGroupParametri.Enabled = elabora;
            this.layoutControlGroupOpzioniStampa.Enabled = elabora;
            this.layoutControlGroupProgressivi.Enabled = elabora;
            this.layoutControlGroupProgressiviNumerazioneRegistro.Enabled = elabora;
            // The signature device needs both elaboration and signing enabled on the bound
            // settings.
            this.comboBoxEditFirma.Enabled = (elabora && this.DataSource.FirmaAbilitata);
            this.comboBoxEditTra.Enabled = elabora;
        }

        private void OnElaboraChanged(object sender, EventArgs args)
        {
            var handler = ElaboraChanged;
            if (ElaboraChanged != null)
            {
                ElaboraChanged(sender, args);
            }
        }

        private void OnDasourceLoaded(object sender, EventArgs args)
        {
            var handler = DataSourceLoaded;
            if (DataSourceLoaded != null)
            {
                DataSourceLoaded(sender, args);
            }
        }

        private void OnDataSourceLoading(object sender, EventArgs args)
        {
            var handler = DataSourceLoading;
            if (DataSourceLoading != null)
            {
                DataSourceLoading(sender, args);
            }
        }

        #region New event

        /// <summary>
        /// Runs on every data source swap, including the placeholder set in the constructor. It
        /// clears fillAction so later user edits cascade, and aligns groups and title with the new
        /// object.
        /// </summary>
        private void storageSettingsDataGiornaleBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            this.fillAction = false;

            this.AttivaElabora(this.DataSource.Elabora);

            this.layoutControlGroupRoot.Text = this.DataSource.Titolo;
        }
        private void ElaboraCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // On first check the placeholder is still bound, so the stored settings are marked
            // Elabora and loaded. InitializeBinding replaces the bound object, so DataSource
            // refers to the real settings from here on.
            if (this.DataSource.TipoOggetto == TipoOggetto.NonDefinito && this.ElaboraCheckEdit.Checked)
            {
                _Settings.Elabora = true;
                this.InitializeBinding(_Settings);
            }

            this.AttivaElabora(this.ElaboraCheckEdit.Checked);
            if (!this.ElaboraCheckEdit.Checked)
            {
                // Unchecking discards validation results on the bound settings as well as hiding
                // them.
                this.DataSource.Validazioni = null;
                this.layoutControlGroupValidazione.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.AggiornaDataPrevista();
                this.layoutControlItemDataPrevista.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Runs after AttivaElabora so the numbering group follows the database flag rather
                // than just Elabora.
                this.SetEnabledStateGroupProgressiviNumerazioneRegistro();
            }

            // Commits pending editor values to the settings before listeners of ElaboraChanged
            // read them.
            this.storageSettingsDataGiornaleBindingSource.EndEdit();
            this.OnElaboraChanged(this, EventArgs.Empty);
        }

        private void lookUpEditEsercizio_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.fillAction)
            {
                // Progressive fields are zeroed first, so an exercise with no stored progressive
                // shows zeros and an empty date.
                this.PaginaUltimaStampaSpinEdit.EditValue = 0;
                this.RigaUltimaStampaSpinEdit.EditValue = 0;
                this.DataProgressiviUltimaStampaDateEdit.EditValue = null;
                this.TotaleDareUltimaStampaSpinEdit.EditValue = 0;
                this.TotaleAvereUltimaStampaSpinEdit.EditValue = 0;

                ProgressivoAziendaGiornale pag = this._DbContext.GetProgressivoGiornale(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm, Convert.ToInt32(this.lookUpEditEsercizio.EditValue));
                if (pag != null)
                {
                    this.PaginaUltimaStampaSpinEdit.EditValue = pag.PaginaUltimaStampa;
                    this.RigaUltimaStampaSpinEdit.EditValue = pag.RigaUltimaStampa;
                    this.DataProgressiviUltimaStampaDateEdit.EditValue = pag.DataUltimaStampa;
                    this.TotaleDareUltimaStampaSpinEdit.EditValue = pag.Dare;
                    this.TotaleAvereUltimaStampaSpinEdit.EditValue = pag.Avere;
                }

                if (this.DataProgressiviUltimaStampaDateEdit.EditValue != null)
                {
                    // Proposes the month after the last print date. For December, 13 % 12 gives 1;
                    // for November, 12. Without a last print date, month 1 is proposed. Setting
                    // the month fires lookUpEditMese_EditValueChanged, which recomputes Dal and
                    // Al.
                    if ((this.DataProgressiviUltimaStampaDateEdit.DateTime.Month + 1) > 12)
                    {
                        this.lookUpEditMese.EditValue = (this.DataProgressiviUltimaStampaDateEdit.DateTime.Month + 1) % 12;
                    }
                    else
                    {
                        this.lookUpEditMese.EditValue = (this.DataProgressiviUltimaStampaDateEdit.DateTime.Month + 1);
                    }
                }
                else
                {
                    this.lookUpEditMese.EditValue = 1;
                }

                if (enabledGroupProgressiviNumerazioneRegistro)
                {
                    Esercizio esercizio = this.lookUpEditEsercizio.GetSelectedDataRow() as Esercizio;
                    if (esercizio != null)
                    {
                        // The register numbering year follows the year of the exercise end date.
                        this.AnnoNumerazioneRegistriSpinEdit.Value = esercizio.DataFine.Year; 
                    }
                }
                
                this.storageSettingsDataGiornaleBindingSource.EndEdit();
            }
        }

        void StampInterlineaCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxInterlinea.Enabled = this.StampInterlineaCheckEdit.Checked;
            if (this.StampInterlineaCheckEdit.Checked)
            {
                // Checking restores the stored interline text; unchecking blanks it.
                this.textBoxInterlinea.Text = this.interlinea;
            }
            else
            {
                this.textBoxInterlinea.Text = String.Empty;
            }
        }

        void DataProgressiviUltimaStampaDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            ModelHelper.ValidateDateTime(sender as DevExpress.XtraEditors.DateEdit);
        }

        private void lookUpEditMese_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.fillAction)
            {
                if (this.lookUpEditMese.EditValue != null)
                {
                    Esercizio esercizio = this.lookUpEditEsercizio.GetSelectedDataRow() as Esercizio;
                    if (esercizio != null)
                    {
                        int meseEvento = Convert.ToInt32(this.lookUpEditMese.EditValue);
                        // Month 0 selects the whole exercise; any other month is turned into a
                        // date range inside it.
                        if (meseEvento > 0)
                        {
                            int anno = esercizio.DataInizio.Year;
                            // A month before the start month belongs to the exercise's second
                            // calendar year. For an exercise from 1 Jul 2015 to 30 Jun 2016, month
                            // 3 gives 2016. The warning is shown only when that month is also
                            // after the end month, and the range is still computed.
                            if (meseEvento < esercizio.DataInizio.Month)
                            {
                                anno++;
                                if (meseEvento > esercizio.DataFine.Month)
                                {
                                    MessageBox.Show(Properties.Resources.MessageMeseNoEsercizio, Properties.Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            
                            DateTime dataCalcolo = new DateTime(anno, meseEvento, 1);
                            // The range is clipped to the exercise: Dal is the later of the first
                            // of the month and DataInizio, and Al is the earlier of the month's
                            // last day and DataFine.
                            if (dataCalcolo > esercizio.DataInizio)
                            {
                                this.DalDateEdit.EditValue = dataCalcolo;
                            }
                            else
                            {
                                this.DalDateEdit.EditValue = esercizio.DataInizio;
                            }
                            dataCalcolo = new DateTime(anno, meseEvento, DateTime.DaysInMonth(anno, meseEvento));
                            if (dataCalcolo < esercizio.DataFine)
                            {
                                this.AlDateEdit.EditValue = dataCalcolo;
                            }
                            else
                            {
                                this.AlDateEdit.EditValue = esercizio.DataFine;
                            }
                        }
                        else
                        {
                            this.DalDateEdit.EditValue = esercizio.DataInizio;
                            this.AlDateEdit.EditValue = esercizio.DataFine;
                        }
                    }
                }
                this.storageSettingsDataGiornaleBindingSource.EndEdit();
            }
        }

        private void dateEditData_EditValueChanged(object sender, EventArgs e)
        {
            // Runs for both Dal and Al, and validation happens even during binding. The warnings
            // below only inform; the entered date is kept.
            ModelHelper.ValidateDateTime(sender as DevExpress.XtraEditors.DateEdit);
            if (!this.fillAction)
            {
                // The month check is skipped when "all months" (0) is selected.
                if ((sender as DevExpress.XtraEditors.DateEdit).DateTime.Month != (int)this.lookUpEditMese.EditValue && (int)this.lookUpEditMese.EditValue != 0)
                {
                    MessageBox.Show(Properties.Resources.MessageDataNoMese, Properties.Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                if (!Functions.ValidateInRangeDateEsercizio((sender as DevExpress.XtraEditors.DateEdit).DateTime, (int)this.lookUpEditEsercizio.EditValue))
                {
                    MessageBox.Show(Properties.Resources.MessageDataNoEsercizio, Properties.Resources.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void AnnoNumerazioneRegistriSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.fillAction)
            {
                // A year of 0 or less leaves the starting page unchanged. Otherwise the page comes
                // from the database for that year and the current firm, and is committed to the
                // settings.
                if (this.AnnoNumerazioneRegistriSpinEdit.Value > 0)
                {
                    int paginaIniziale = this._DbContext.GetPaginaInizialeNumerazioneRegistro(15, this.AnnoNumerazioneRegistriSpinEdit.Value, DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                    this.NumeroPaginaInizialeNumerazioneRegistroSpinEdit.Value = paginaIniziale;
                    this.storageSettingsDataGiornaleBindingSource.EndEdit();
                }
            }
        }

        #endregion

        private void comboBoxEditTra_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.AggiornaDataPrevista();
        }
    }
}
