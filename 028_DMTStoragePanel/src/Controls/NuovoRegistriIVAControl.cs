/*
 * Edits the settings object for one VAT-register print job, bound through
 * storageSettingsDataRegistroIvaBindingSource to the designer's editors. InitDataSource either
 * loads the real settings via LoadDataSource or, when processing is off, keeps a NonDefinito
 * placeholder and defers loading until the Elabora box is first checked. LoadDataSource fills the
 * lookup lists from _DbContext, fills in missing defaults, then binds the settings. Editor change
 * handlers chain into each other, so one selection can update several dependent fields. Most
 * chains are skipped while fillAction is true, and each one ends with EndEdit so the values reach
 * the bound settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DMTStoragePanel.Model;
using DMTStoragePanel.Properties;

namespace DMTStoragePanel.Controls
{
	public partial class NuovoRegistriIVAControl : DevExpress.XtraEditors.XtraUserControl, INuovaAttivita
	{
		/// <summary>
		/// Raised at the end of ElaboraCheckEdit_CheckedChanged, after the check state has been
		/// pushed into the settings.
		/// </summary>
		public event EventHandler ElaboraChanged;
		public event EventHandler DataSourceLoaded;
		public event EventHandler DataSourceLoading;

		/// <summary>
		/// Text put into textEditInterlinea when interline printing is checked; unchecking clears
		/// it to an empty string.
		/// </summary>
		private const string interlinea = "-";

		/// <summary>
		/// Assigned only in InitDataSource and used by every lookup query, so LoadDataSource and
		/// the handlers need InitDataSource to have run first.
		/// </summary>
		private Model.StorageDbContext _DbContext;

		/// <summary>
		/// Null whenever the bound object is not a StorageSettingsDataRegistroIva.
		/// </summary>
		public IStorageSettings DataSource
		{
			get { return storageSettingsDataRegistroIvaBindingSource.DataSource as StorageSettingsDataRegistroIva; }
		}

		/// <summary>
		/// Holds the settings passed while processing was off, so the first check of
		/// ElaboraCheckEdit can load them.
		/// </summary>
		private IStorageSettings _Settings;

		/// <summary>
		/// While true, the period, sezionale, month, numbering-sezionale and year handlers skip
		/// their database cascades. The constructor's DataSource assignment raises
		/// DataSourceChanged, which clears the flag, so the designer's initial EditValue
		/// assignments are the main changes it suppresses.
		/// </summary>
		private bool fillAction = true;

		/// <summary>
		/// Both flags are copied from the register print info in
		/// SetEnabledStateGroupProgressiviNumerazioneRegistro. If that info is null they keep their
		/// previous values.
		/// </summary>
		private bool numerazioneConStampa;
		private bool numerazionePerSezionale;

		public NuovoRegistriIVAControl()
		{
			InitializeComponent();

			FiltriUIHelper.PopolaAvviaTraCombo(imageComboBoxEditTra);

			lookUpEditFirma.Enabled = false;

			// A NonDefinito placeholder gives DataSource a non-null value, so InitDataSource's
			// type comparison and the handlers can read it before real settings exist.
			storageSettingsDataRegistroIvaBindingSource.DataSource = new StorageSettingsDataRegistroIva(TipoOggetto.NonDefinito);

			layoutControlGroupValidazione.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			layoutControlItemDataPrevista.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		/// <summary>
		/// Does nothing beyond setting the title when the new settings have the same TipoOggetto as
		/// the bound ones. Because the placeholder is NonDefinito, a deferred type still passes
		/// this check on the next call.
		/// </summary>
		public void InitDataSource(IStorageSettings settings, StorageDbContext dbContext)
		{
			layoutControlGroupRoot.Text = settings.Titolo;

			if (storageSettingsDataRegistroIvaBindingSource.DataSource != null &&
				DataSource.TipoOggetto != settings.TipoOggetto)
			{
				_DbContext = dbContext;

				// Commits any pending edit into the current object before it is replaced.
				storageSettingsDataRegistroIvaBindingSource.EndEdit();

				if (settings.Elabora)
				{
					LoadDataSource(settings);

					if (DataSource.TipoOggetto == TipoOggetto.RegistroIvaAcquisti)
						StampaCreditoAnnualeCheckEdit.Enabled = true;
					else
						StampaCreditoAnnualeCheckEdit.Enabled = false;
				}
				else
				{
					// The context is still stored above, so the later deferred LoadDataSource call
					// has a database to query.
					storageSettingsDataRegistroIvaBindingSource.DataSource = new StorageSettingsDataRegistroIva(TipoOggetto.NonDefinito);
					_Settings = settings;
				}
			}
		}

		/// <summary>
		/// Fills all lookup sources, then applies defaults to the settings object, and binds it
		/// last so the editors show the completed values. It raises DataSourceLoading before this
		/// work and DataSourceLoaded after it.
		/// </summary>
		private void LoadDataSource(IStorageSettings settings)
		{
			OnDataSourceLoading(this, EventArgs.Empty);

			Cursor = Cursors.WaitCursor;

			StorageSettingsDataRegistroIva registroIvaSettings = settings as StorageSettingsDataRegistroIva;

			// Must run before the defaulting below, because it sets numerazionePerSezionale, which
			// picks the page-number query.
			SetEnabledStateGroupProgressiviNumerazioneRegistro((int)registroIvaSettings.IdRegistroIva);

			//--Dati
			bindingSourcePeriodoIva.DataSource = _DbContext.PeriodoIva
				.Where(p => p.IDAzienda == DMTApplicationGlobals.Instance.RegistryInfo.IDFirm)
				.OrderByDescending(p => p.Anno)
				.ToList();

			bindingSourceAttivitaAzienda.DataSource = _DbContext.AttivitaAzienda
				.Where(p => p.IDAzienda == DMTApplicationGlobals.Instance.RegistryInfo.IDFirm)
				.ToList();

			//--dispositivo di firma abilitato solo se la firma è abilitata e l'elaborazione è attiva
			lookUpEditFirma.Enabled = settings.FirmaAbilitata && settings.Elabora;

			// Filiale 0 asks for the sezionali of the register without a branch filter.
			LoadSezionale(((settings as StorageSettingsDataRegistroIva).IdRegistroIva), 0);

			if (settings.FirmaAbilitata)
			{
				List<DispositivoFirma> dispositivi = _DbContext.DispositivoFirma.ToList();
				bindingSourceDispositvoFirma.DataSource = dispositivi;

				// A single available device is chosen automatically only when none is set yet.
				if (!settings.IDDispositivoFirma.HasValue && dispositivi.Count == 1)
					settings.IDDispositivoFirma = dispositivi[0].IDDispositivoFirma;
			}

			List<Mese> mesi = _DbContext.Mese.ToList();
			// IDMese 0 is the "all months" entry; SetDefaultDataAiFiniIva treats it as month 12.
			mesi.Insert(0, new Mese { IDMese = 0, MeseDescrizione = Properties.Resources.TuttiMesi });

			bindingSourceMese.DataSource = mesi;

			bindingSourceSezionaleNumerazioneRegistro.DataSource = _DbContext.GetSezionaleDaNumerazioneRegistro((int)registroIvaSettings.IdRegistroIva,
																DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);

			// The period list is sorted by year descending, so Current is the first entry, the
			// most recent year. Its year also seeds the numbering year.
			if (registroIvaSettings.IDPeriodoIva == 0 &&
			   bindingSourcePeriodoIva.Current != null)
			{
				(settings as StorageSettingsDataRegistroIva).IDPeriodoIva =
					(bindingSourcePeriodoIva.Current as PeriodoIva).IDPeriodoIva;
				(settings as StorageSettingsDataRegistroIva).AnnoNumerazioneRegistro =
					(bindingSourcePeriodoIva.Current as PeriodoIva).Anno;

				// A start page already set is kept; only 0 is replaced from the database.
				if (registroIvaSettings.PaginaInizialeNumerazioneRegistro == 0)
				{
					if (numerazionePerSezionale)
					{
						registroIvaSettings.PaginaInizialeNumerazioneRegistro =
							_DbContext.GetPaginaInizialeNumerazioneRegistroPerSezionale(registroIvaSettings.IDSezionaleNumerazioneRegistro,
														registroIvaSettings.AnnoNumerazioneRegistro);
					}
					else
					{
						registroIvaSettings.PaginaInizialeNumerazioneRegistro =
							_DbContext.GetPaginaInizialeNumerazioneRegistro((int)registroIvaSettings.IdRegistroIva,
														registroIvaSettings.AnnoNumerazioneRegistro,
														DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
					}
				}
			}

			if (registroIvaSettings.IDAttivitaAzienda == 0 && bindingSourceAttivitaAzienda.Current != null)
				registroIvaSettings.IDAttivitaAzienda = (bindingSourceAttivitaAzienda.Current as AttivitaAzienda).IDAttivitaAzienda;

			bindingSourceFiliale.DataSource = DMTStoragePanel.Model.ModelHelper.LoadFiliali(registroIvaSettings.IDAttivitaAzienda,
																							_DbContext);
			// Cleared before the bind, so EditValueChanged handlers raised by the binding run
			// their cascades.
			fillAction = false;

			storageSettingsDataRegistroIvaBindingSource.DataSource = settings;

			if (settings.Elabora)
				ShowValidazioni();

			Cursor = Cursors.Arrow;

			OnDasourceLoaded(this, EventArgs.Empty);
		}

		private void OnDasourceLoaded(object sender, EventArgs args)
		{
			var handler = DataSourceLoaded;
			if (DataSourceLoaded != null)
				DataSourceLoaded(sender, args);
		}

		private void OnDataSourceLoading(object sender, EventArgs args)
		{
			var handler = DataSourceLoading;
			if (DataSourceLoading != null)
				DataSourceLoading(sender, args);
		}

		public async System.Threading.Tasks.Task InitDataSourceAsync(IStorageSettings settings)
		{
			using (StorageDbContext dbContext = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
			{
			}
		}

		/// <summary>
		/// Rebinds without reloading lookups, then Refresh redraws the validation panel.
		/// </summary>
		public void RefreshDataSource(IStorageSettings settings)
		{
			storageSettingsDataRegistroIvaBindingSource.DataSource = settings;

			Refresh();
		}

		public override void Refresh()
		{
			base.Refresh();

			ShowValidazioni();
		}

		//su IDTipoOggetto RegistroIva
		private void SetEnabledStateGroupProgressiviNumerazioneRegistro(int idRegistroIva)
		{
			// Decides which numbering editors apply: year and start page follow
			// NumerazioneConStampa, the sezionale follows NumerazionePerSezionale, and the group
			// is enabled if either is true.
			RegistroIvaInfoStampa registroIvaInfo = _DbContext.GetInfoStampaRegistriIVA(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm,
																			idRegistroIva);

			if (registroIvaInfo != null)
			{
				numerazioneConStampa = registroIvaInfo.NumerazioneConStampa;
				numerazionePerSezionale = registroIvaInfo.NumerazionePerSezionale;

				//campi anno e numero pagina iniziale
				calcEditAnnoNumerazioneRegistri.Enabled = registroIvaInfo.NumerazioneConStampa;
				calcEditPaginaInizialeNumerazioneRegistri.Enabled = registroIvaInfo.NumerazioneConStampa;

				//campi sezionale
				lookUpEditSezionaleNumerazioneRegistri.Enabled = registroIvaInfo.NumerazionePerSezionale;

				//group
				layoutControlGroupProgressiviNumerazioneRegistro.Enabled =
					registroIvaInfo.NumerazioneConStampa || registroIvaInfo.NumerazionePerSezionale;
			}
		}

		private void LoadSezionale(RegistroIva registroIva, int idFiliale)
		{
			List<SezionaleResult> list = _DbContext.GetSezionaleDaRegistroIva((int)registroIva, idFiliale)
							.OrderBy(s => s.Sezionale)
							.ToList();

			// Placeholder with IDSezionale 0, the "all sezionali" entry.
			// SetDataUltimaStampaRegistro skips its lookup for it.
			list.Insert(0, new SezionaleResult { IDSezionale = 0, Prefisso = "", Sezionale = Properties.Resources.TuttiSezionali, Filiale = "", IDAttivitaAzienda=0 });
					
			bindingSourceSezionale.DataSource = list;
		}

		/// <summary>
		/// Shows the validation group only for a non-empty list; otherwise the grid is reset with
		/// null and the group hidden.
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
		/// Turns the whole form on or off by group. The numbering group is set to elabora here, so
		/// callers reapply the register rule afterwards.
		/// </summary>
		private void AttivaElabora(bool elabora)
		{
			layoutControlGroupGenerali.Enabled = elabora;
			layoutControlGroupStampa.Enabled = elabora;
			layoutControlGroupProgressiviNumerazioneRegistro.Enabled = elabora;
			imageComboBoxEditTra.Enabled = elabora;

			//lookUpEditFirma abilitato se elabora attivato e se DataSource.FirmaAbilitata
			lookUpEditFirma.Enabled = elabora && DataSource.FirmaAbilitata;
		}

		/// <summary>
		/// For a monthly VAT liquidation the quarter option is forced off and locked. Unchecking it
		/// also raises its CheckedChanged, which reloads all months.
		/// </summary>
		private void SetEnabledStateStampaPerTrimestre()
		{
			int idPeriodoIva = Convert.ToInt32(lookUpEditPeriodoIva.EditValue);
			int idAttivitaAzienda = Convert.ToInt32(lookUpEditAttivitaAzienda.EditValue);

			if (TipoLiquidazioneIva.Mensile ==
				_DbContext.GetTipoLiquidazioneIva(idPeriodoIva, idAttivitaAzienda))
			{
				checkEditStampaPerTrimestre.Checked = false;
				checkEditStampaPerTrimestre.Enabled = false;
			}
			else
				checkEditStampaPerTrimestre.Enabled = true;
		}

		/// <summary>
		/// Passes the start-delay combo value to GetDataPrevistaFormattata and shows the result in
		/// the label.
		/// </summary>
		private void AggiornaDataPrevista()
		{
			int idPeriodoIva = Convert.ToInt32(imageComboBoxEditTra.EditValue);
			labelControlPrevista.Text = ModelHelper.GetDataPrevistaFormattata(idPeriodoIva);
		}

		private void SetDataUltimaStampaRegistro()
		{
			int idPeriodoIva = Convert.ToInt32(lookUpEditPeriodoIva.EditValue);
			int idSezionale = Convert.ToInt32(lookUpEditSezionale.EditValue);

			// Cleared first, so a period or sezionale of 0 leaves no stale date.
			DataUltimaStampaDateEdit.EditValue = null;

			if (idPeriodoIva > 0 && idSezionale > 0)
				DataUltimaStampaDateEdit.EditValue =
					_DbContext.GetDataUltimaStampaRegistro(idPeriodoIva, idSezionale);
		}

		/// <summary>
		/// Sets the VAT date to the last day of the chosen month in the selected period's year. If
		/// no period row is selected, the current year is used.
		/// </summary>
		private void SetDefaultDataAiFiniIva()
		{
			int idMese = Convert.ToInt32(lookUpEditMese.EditValue);

			// Example: month 0 ("all months") becomes 12, so the result is day DaysInMonth(anno,
			// 12), which is 31, of month 12.
			if (idMese <= 0) // tutti mesi selezionati
				idMese = 12;

			int anno = DateTime.Today.Year;
			if (lookUpEditPeriodoIva.EditValue != null)
			{
				PeriodoIva periodoIvaCorrente = lookUpEditPeriodoIva.GetSelectedDataRow() as PeriodoIva;
				if (periodoIvaCorrente != null)
					anno = periodoIvaCorrente.Anno;
			}

			DataFiniIvaDateEdit.DateTime = new DateTime(anno, idMese, DateTime.DaysInMonth(anno, idMese));

			// Pushes the date into the settings immediately, since it was set in code rather than
			// typed.
			storageSettingsDataRegistroIvaBindingSource.EndEdit();
		}

		private void OnElaboraChanged(object sender, EventArgs args)
		{
			var handler = ElaboraChanged;
			if (ElaboraChanged != null)
				ElaboraChanged(sender, args);
		}

		#region Events

		/// <summary>
		/// Every rebinding reapplies the enabled state from the new object's Elabora flag.
		/// </summary>
		private void storageSettingsBindingSource_DataSourceChanged(object sender, EventArgs e)
		{
			fillAction = false;
			AttivaElabora(DataSource.Elabora);
		}

		private void ElaboraCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			/*
			 * Avvia il caricamento dei dati solo se è la prima volta che si attiva
			 * la creazione della stampa del registro
			 * */
			if (DataSource.TipoOggetto == TipoOggetto.NonDefinito &&
				ElaboraCheckEdit.Checked)
			{
				// First activation on the placeholder: the deferred settings are marked for
				// processing and loaded.
				_Settings.Elabora = true;
				LoadDataSource(_Settings);
			}

			AttivaElabora(ElaboraCheckEdit.Checked);

			if (ElaboraCheckEdit.Checked)
			{
				// Runs after AttivaElabora so the register's numbering rules override its blanket
				// enable.
				SetEnabledStateGroupProgressiviNumerazioneRegistro((int)(DataSource as StorageSettingsDataRegistroIva).IdRegistroIva);

				// Rebuilds the dependency chain: a branch needs an activity, a sezionale needs a
				// branch, the VAT and last-print dates need month 12, and the month options need
				// the quarter option.
				lookUpEditFiliale.Enabled = Convert.ToInt32(lookUpEditAttivitaAzienda.EditValue) > 0;
				lookUpEditSezionale.Enabled = Convert.ToInt32(lookUpEditFiliale.EditValue) > 0;
				DataFiniIvaDateEdit.Enabled = Convert.ToInt32(lookUpEditMese.EditValue) == 12;
				DataUltimaStampaDateEdit.Enabled = DataFiniIvaDateEdit.Enabled;
				checkEditStampaInterruzionePerMese.Enabled = checkEditStampaPerTrimestre.Checked;
				TotaliPerMeseCheckEdit.Enabled = checkEditStampaInterruzionePerMese.Checked;

				SetEnabledStateStampaPerTrimestre();
				AggiornaDataPrevista();
				SetDefaultDataAiFiniIva();

				layoutControlItemDataPrevista.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
			{
				// Turning processing off discards earlier validation results.
				DataSource.Validazioni = null;
				layoutControlGroupValidazione.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}

			// Commits the check state before listeners of ElaboraChanged read the settings.
			storageSettingsDataRegistroIvaBindingSource.EndEdit();
			OnElaboraChanged(this, EventArgs.Empty);

			// Annual credit printing is offered only for purchase registers.
			if (DataSource.TipoOggetto == TipoOggetto.RegistroIvaAcquisti)
				StampaCreditoAnnualeCheckEdit.Enabled = true;
			else
				StampaCreditoAnnualeCheckEdit.Enabled = false;
		}

		private void lookUpEditAttivitaAzienda_EditValueChanged(object sender, EventArgs e)
		{
			SetEnabledStateStampaPerTrimestre();

			int idAttivitaAzienda = Convert.ToInt32(lookUpEditAttivitaAzienda.EditValue);

			bindingSourceFiliale.DataSource = DMTStoragePanel.Model.ModelHelper.LoadFiliali(idAttivitaAzienda, _DbContext);
			// Resetting to 0 raises the branch handler, which then disables the sezionale if no
			// row matches.
			lookUpEditFiliale.EditValue = (int)0; //ANNULLA FILIALE
			lookUpEditFiliale.Enabled = idAttivitaAzienda > 0;
		}

		/// <summary>
		/// A null selected row leaves the sezionale locked; otherwise sezionali are reloaded for
		/// that branch and reset to the "all" entry.
		/// </summary>
		private void lookUpEditFiliale_EditValueChanged(object sender, EventArgs e)
		{
			FilialePerAttivitaAzienda filiale = lookUpEditFiliale.GetSelectedDataRow() as FilialePerAttivitaAzienda;

			if (filiale != null)
			{
				LoadSezionale((DataSource as StorageSettingsDataRegistroIva).IdRegistroIva, filiale.IDFiliale);
				lookUpEditSezionale.EditValue = (int)0; //INITIZIALLY NO SELECTION IN COMBO
				lookUpEditSezionale.Enabled = filiale.IDFiliale > 0;
			}
			else
			{
				lookUpEditSezionale.Enabled = false;
			}
		}

		private void StampaInterlineaCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			if (!StampaInterlineaCheckEdit.Checked)
				textEditInterlinea.Text = string.Empty;
			else
				textEditInterlinea.Text = interlinea;

			textEditInterlinea.Enabled = StampaInterlineaCheckEdit.Checked;
		}

		/// <summary>
		/// Monthly totals depend on the monthly break, so clearing the break also clears the
		/// totals.
		/// </summary>
		private void StampaConInterruzionePerMeseCheckEdit_CheckedChanged(object sender, EventArgs e)
		{
			if (!checkEditStampaInterruzionePerMese.Checked)
				TotaliPerMeseCheckEdit.Checked = false;

			TotaliPerMeseCheckEdit.Enabled = checkEditStampaInterruzionePerMese.Checked;
		}

		private void DataUltimaStampaDateEdit_EditValueChanged(object sender, EventArgs e)
		{
			ModelHelper.ValidateDateTime(sender as DevExpress.XtraEditors.DateEdit);
		}

		private void DataFiniIvaDateEdit_EditValueChanged(object sender, EventArgs e)
		{
			ModelHelper.ValidateDateTime(sender as DevExpress.XtraEditors.DateEdit);
		}

		/// <summary>
		/// Changing the period refreshes the last print date, the VAT date and the quarter option.
		/// Under print numbering it also copies the year, which triggers the year handler to
		/// recompute the start page.
		/// </summary>
		private void lookUpEditPeriodoIva_EditValueChanged(object sender, EventArgs e)
		{
			if (!fillAction)
			{
				SetDataUltimaStampaRegistro();
				SetDefaultDataAiFiniIva();
				SetEnabledStateStampaPerTrimestre();

				if (numerazioneConStampa)
				{
					PeriodoIva periodoIvaCorrente = lookUpEditPeriodoIva.GetSelectedDataRow() as PeriodoIva;
					if (periodoIvaCorrente != null)
					{
						calcEditAnnoNumerazioneRegistri.Value = periodoIvaCorrente.Anno;
						storageSettingsDataRegistroIvaBindingSource.EndEdit();
					}
				}
			}
		}

		/// <summary>
		/// Under per-sezionale numbering the choice is mirrored into the numbering sezionale, and
		/// that handler reloads the start page.
		/// </summary>
		private void lookUpEditSezionale_EditValueChanged(object sender, EventArgs e)
		{
			if (!fillAction)
			{
				SetDataUltimaStampaRegistro();

				if (numerazionePerSezionale)
					lookUpEditSezionaleNumerazioneRegistri.EditValue = lookUpEditSezionale.EditValue;
			}
		}

		private void lookUpEditMese_EditValueChanged(object sender, EventArgs e)
		{
			if (!fillAction)
				SetDefaultDataAiFiniIva();

			// Runs even during fill, so the enabled state always matches the month shown.
			DataFiniIvaDateEdit.Enabled = Convert.ToInt32(lookUpEditMese.EditValue) == 12;
		}

		private void lookUpEditSezionaleNumerazioneRegistri_EditValueChanged(object sender, EventArgs e)
		{
			if (!fillAction)
			{
				// The start page is looked up only once a positive year exists.
				if (numerazioneConStampa && calcEditAnnoNumerazioneRegistri.Value > 0)
				{
					calcEditPaginaInizialeNumerazioneRegistri.Value = (decimal)_DbContext.GetPaginaInizialeNumerazioneRegistroPerSezionale(Convert.ToInt32(lookUpEditSezionaleNumerazioneRegistri.EditValue),
																								Convert.ToInt32(calcEditAnnoNumerazioneRegistri.Value));
					storageSettingsDataRegistroIvaBindingSource.EndEdit();
				}
			}
		}

		/// <summary>
		/// A positive year reloads the start page, per sezionale or per register depending on
		/// numerazionePerSezionale.
		/// </summary>
		private void calcEditAnnoNumerazioneRegistri_EditValueChanged(object sender, EventArgs e)
		{
			if (!fillAction)
			{
				if (calcEditAnnoNumerazioneRegistri.Value > 0)
				{
					if (numerazionePerSezionale)
					{
						calcEditPaginaInizialeNumerazioneRegistri.Value = (decimal)_DbContext.GetPaginaInizialeNumerazioneRegistroPerSezionale(Convert.ToInt32(lookUpEditSezionaleNumerazioneRegistri.EditValue),
						Convert.ToInt32(calcEditAnnoNumerazioneRegistri.Value));
					}
					else
					{
						calcEditPaginaInizialeNumerazioneRegistri.Value = (decimal)_DbContext.GetPaginaInizialeNumerazioneRegistro((int)(DataSource as StorageSettingsDataRegistroIva).IdRegistroIva,
																			Convert.ToInt32(calcEditAnnoNumerazioneRegistri.Value),
																			DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
					}

					storageSettingsDataRegistroIvaBindingSource.EndEdit();
				}
			}
		}

		/// <summary>
		/// Swaps the month list: quarter printing keeps the months whose ID is divisible by 3.
		/// Turning quarters off also clears the monthly break, which in turn clears monthly totals.
		/// </summary>
		private void checkEditStampaPerTrimestre_CheckedChanged(object sender, EventArgs e)
		{
			List<Mese> mesi = new List<Mese>();

			if (checkEditStampaPerTrimestre.Checked)
			{
				//Estraggo solo marzo - giugno - settembre - dicembre
				mesi = _DbContext.Mese
					.Where(m => m.IDMese % 3 == 0)
					.ToList();
			}
			else
			{
				//Estraggo tutti i mesi
				mesi = _DbContext.Mese.ToList();

				checkEditStampaInterruzionePerMese.Checked = false;
			}

			// The "all months" entry is added again on every reload.
			mesi.Insert(0, new Mese { IDMese = 0, MeseDescrizione = Properties.Resources.TuttiMesi });
			bindingSourceMese.DataSource = mesi;

			checkEditStampaInterruzionePerMese.Enabled = checkEditStampaPerTrimestre.Checked;
		}

		private void imageComboBoxEditTra_SelectedIndexChanged(object sender, EventArgs e)
		{
			AggiornaDataPrevista();
		}

		#endregion
	}
}
