/*
 * Loads, edits and saves each company's document export and import configuration. On load it reads
 * the stored company configurations and their per-type rows, drops companies the current user no
 * longer sees in the company query, and builds one AziendaSettings per remaining company, with a
 * DocumentoConfig for every document type, marked selected when a stored row exists. The selection
 * control then drives the form: a change of selected companies rebuilds the settings list, and a
 * change of current company binds that company's settings to the export and import tabs. Ok checks
 * start dates, deletes the configurations of deselected companies, and writes the rest back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TustenaCRMUI.Controls;
using System.Data.SqlClient;
using TustenaCRMUI.Model;
using Lorbemex.OBRAZO.TustenaCRM.Model;
using DevExpress.XtraEditors;
using TustenaCRMUI;

namespace TustenaCRMUI
{
    public partial class ConfiguraDocumentiForm : XtraForm
    {
        /// <summary>
        /// Document types read in Load and used as the template for every company's
        /// DocumentiConfig, so Load must have run before AziendeSelezionateChanged builds settings
        /// for a new company.
        /// </summary>
        IList<TipoOggettoDocumento> _ElencoDocumentiTipi;
        /// <summary>
        /// Stays null until the first selection-change event; while null, Ok deletes no stored
        /// configuration.
        /// </summary>
        IList<int> _IdAziendeDeselezionate = null;
        public ConfiguraDocumentiForm()
        {
            InitializeComponent();
            selezioneAziendaControl.Title = Properties.Resources.TitleAllConfig;
            // Index 0 is the export tab, the first page added to tabbedControlGroup.
            tabbedControlGroup.SelectedTabPageIndex = 0;
        }

        private void ConfiguraDocumentiForm_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            using (TustenaCRMUIDBContext dbContext = new TustenaCRMUIDBContext(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString()))
            {
                // Both tables are read fully into memory; all later matching on them is done with
                // LINQ over these lists.
                var confSettings = dbContext.ConfigurazioneAzienda.ToList();
                var tipiSettings = dbContext.ConfigurazioneAziendaXTipo.ToList();
                var idAziendeConfigurate = confSettings.Select(a => a.IDAzienda).ToList();
                _ElencoDocumentiTipi = dbContext.Database.SqlQuery<TipoOggettoDocumento>(Properties.Resources.QueryTipoOggettoDocumenti).ToList();

                // Riduco l'elenco aziende settings, per rimuovere le aziende configurate che sono non più presenti o non visibili all'utente,
                // in modo da avere una lista pulita con cui poi lavorare.
                var aziende = dbContext.Database.SqlQuery<Azienda>(Properties.Resources.QueryAziende,
                    new System.Data.SqlClient.SqlParameter("IDUtente", TCApplicationGlobals.Instance.ApplicationGlobals.Utente.IDUtente)).Where(a => idAziendeConfigurate.Contains(a.IDAzienda)).ToList();
                // Removes from the in-memory list any configured company missing from the
                // user-visible list. Example: configured ids 1, 2, 3 and the query returns 1 and
                // 3, so the settings for 2 are dropped here; its database row is left untouched.
                foreach (var item in idAziendeConfigurate)
                {
                    if(aziende.Where(a => a.IDAzienda == item).Count() == 0)
                    {
                        var todel = confSettings.Where(a => a.IDAzienda == item).FirstOrDefault();
                        confSettings.Remove(todel);
                    }
                }

                List<AziendaSettings> aziendesettings = new List<AziendaSettings>();
                foreach (var item in confSettings)
                {
                    // After the filtering above, every remaining configuration has its company in
                    // aziende, so the description comes from that query's Anagrafica.
                    var desc = aziende.Where(a => a.IDAzienda == item.IDAzienda).Select(a => a.Anagrafica).FirstOrDefault();
                    AziendaSettings settings = new AziendaSettings()
                    {
                        Descrizione = desc,
                        IDAzienda = item.IDAzienda,
                        ElementoPDC = item.ElementoPDC,
                        Magazzino = item.IDMagazzino,
                        SezionaleOrdine = item.IDSezionaleOrdine,
                        SezionalePreventivo = item.IDSezionalePreventivo,
                        Filiale = item.IDFiliale,
                        DocumentiConfig = _ElencoDocumentiTipi.Select(d => new DocumentoConfig()
                        {
                            Descrizione = d.Oggetto,
                            Selezionato = false,
                            IDTipoOggetto = d.IDTipoOggetto
                        }).ToList()
                    };
                    // The configuration's own key, needed because per-type rows are linked by
                    // IDGT_ConfigurazioneAzienda rather than by company id.
                    var idGTConfigurazioneAzienda = confSettings.Where(a => a.IDAzienda == item.IDAzienda).Select(a => a.IDGT_ConfigurazioneAzienda).FirstOrDefault();
                    foreach (var doc in settings.DocumentiConfig)
                    {
                        // A document type with a stored row becomes selected and takes its start
                        // date and row id; a type without one stays unselected with DataDa unset.
                        var documento = tipiSettings.Where(d => d.IDGT_ConfigurazioneAzienda == idGTConfigurazioneAzienda && d.IDTipoOggetto == doc.IDTipoOggetto).FirstOrDefault();
                        if (documento != null)
                        {
                            doc.DataDa = documento.DataDa;
                            doc.Selezionato = true;
                            doc.IDGT_ConfigurazioneAziendaXTipo = documento.IDGT_ConfigurazioneAziendaXTipo;
                        }
                    }
                    aziendesettings.Add(settings);
                }
                // The control starts out showing only companies that are both configured and
                // visible to the user.
                selezioneAziendaControl.DataSource = aziendesettings;
            }
            this.Cursor = Cursors.Arrow;
        }

        private void selezioneAziendaControl_AziendeSelezionateChanged(object sender,
            AziendeSelezionateChangedEventArgs e)
        {
            var aziende = e.AziendeSelezionate;
            var source = selezioneAziendaControl.DataSource;
            List<AziendaSettings> aziendeSetting = new List<AziendaSettings>();
            // Each event carries every configured company that is not selected, so it replaces the whole list.
            _IdAziendeDeselezionate = e.IDAziendeDeselezionate;
            using (TustenaCRMUIDBContext dbContext = new TustenaCRMUIDBContext(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString()))
            {
                foreach (var nuovaazienda in aziende)
                {
                    // A company already in the current data source keeps its existing settings
                    // object, including edits not yet saved; only newly selected companies get
                    // defaults.
                    var settings = source.Where(a => a.IDAzienda == nuovaazienda.IDAzienda).FirstOrDefault();
                    if (settings == null)
                    {

                        // Defaults are chained: the branch comes from the company, then warehouse,
                        // order section and quote section come from that branch. With no rows,
                        // FirstOrDefault yields 0 for the int queries and null for the
                        // chart-of-accounts string.
                        var filiale = dbContext.Database.SqlQuery<int>(Properties.Resources.QueryFilialeDefault,
                            new SqlParameter("IDazienda", nuovaazienda.IDAzienda)).FirstOrDefault();
                        var magazzino = dbContext.Database.SqlQuery<int>(Properties.Resources.QueryMagazzinoDefault,
                            new SqlParameter("IDFiliale", filiale)).FirstOrDefault();
                        var sezOrd = dbContext.Database.SqlQuery<int>(Properties.Resources.QueryOrdineDefault,
                            new SqlParameter("IDFiliale", filiale)).FirstOrDefault();
                        var sezPrev = dbContext.Database.SqlQuery<int>(Properties.Resources.QueryPreventivoDefault,
                            new SqlParameter("IDFiliale", filiale)).FirstOrDefault();
                        var pdc = dbContext.Database.SqlQuery<String>(Properties.Resources.QueryPDCDefault,
                            new SqlParameter("IDAzienda", nuovaazienda.IDAzienda)).FirstOrDefault();
                        // The description comes from the selected companies carried by the event
                        // itself.
                        var desc = aziende.Where(a => a.IDAzienda == nuovaazienda.IDAzienda).Select(a => a.Anagrafica).FirstOrDefault();
                        settings = new AziendaSettings()
                        {
                            Descrizione = desc,
                            IDAzienda = nuovaazienda.IDAzienda,
                            ElementoPDC = pdc,
                            Magazzino = magazzino,
                            SezionaleOrdine = sezOrd,
                            SezionalePreventivo = sezPrev,
                            Filiale = filiale,
                            DocumentiConfig = _ElencoDocumentiTipi.Select(d => new DocumentoConfig()
                            {
                                Descrizione = d.Oggetto,
                                Selezionato = false,
                                IDTipoOggetto = d.IDTipoOggetto
                            }).ToList()
                        };
                    }
                    aziendeSetting.Add(settings);
                }
            }
            // The new list holds only the selected companies, in the event's order; settings of
            // companies no longer selected drop out, along with any unsaved edits to them.
            selezioneAziendaControl.DataSource = aziendeSetting;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            #region Validazioni

            // Saving stops only when the user declines the warning about documents without a start
            // date.
            if (!DataDocumentiSpecificataValida()) return;

            #endregion

            using (TustenaCRMUIDBContext dbContext = new TustenaCRMUIDBContext(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString()))
            {
                #region Rimozione impostazioni non più presenti

                // Deselected companies are deleted first, child per-type rows before their parent
                // rows, and committed with their own SaveChanges before any upsert begins.
                if (_IdAziendeDeselezionate != null && _IdAziendeDeselezionate.Count() != 0)
                {
                    var settingsToRemove = dbContext.ConfigurazioneAzienda.Where(a => _IdAziendeDeselezionate.Contains(a.IDAzienda)).ToList();
                    foreach (var item in settingsToRemove)
                    {
                        dbContext.ConfigurazioneAziendaXTipo.RemoveRange(item.ConfigurazioniPerTipo);
                    }
                    dbContext.ConfigurazioneAzienda.RemoveRange(settingsToRemove);
                    dbContext.SaveChanges();
                }

                #endregion

                #region Salvataggio impostazioni
                // Upserts one configuration per company currently in the data source; a company
                // with no stored row gets a new one whose per-type rows are the selected document
                // types.
                foreach(AziendaSettings item in selezioneAziendaControl.DataSource)
                {
                    var configurazioneAzienda = dbContext.ConfigurazioneAzienda.Where(a => a.IDAzienda == item.IDAzienda).FirstOrDefault();
                    if(configurazioneAzienda == null)
                    {
                        configurazioneAzienda = new GT_ConfigurazioneAzienda()
                        {
                            IDAzienda = item.IDAzienda,
                            ConfigurazioniPerTipo = item.DocumentiConfig.Where(d=> d.Selezionato == true).Select(d => 
                                new GT_ConfigurazioneAziendaXTipo(){
                                    ConfigurazioneAzienda = configurazioneAzienda,
                                    DataDa = d.DataDa,
                                    IDTipoOggetto = d.IDTipoOggetto
                                }).ToList()
                        };
                        dbContext.ConfigurazioneAzienda.Add(configurazioneAzienda);
                    }else
                    {
                        // The stored per-type rows are removed and rebuilt from the current
                        // selection, so an unchecked type is deleted and each selected type's
                        // DataDa is rewritten.
                        if(configurazioneAzienda.ConfigurazioniPerTipo.Count() > 0)
                            dbContext.ConfigurazioneAziendaXTipo.RemoveRange(configurazioneAzienda.ConfigurazioniPerTipo);
                        configurazioneAzienda.ConfigurazioniPerTipo = item.DocumentiConfig.Where(d=> d.Selezionato == true).Select(d => 
                                new GT_ConfigurazioneAziendaXTipo(){
                                    ConfigurazioneAzienda = configurazioneAzienda,
                                    DataDa = d.DataDa,
                                    IDTipoOggetto = d.IDTipoOggetto,
                                    IDGT_ConfigurazioneAzienda = configurazioneAzienda.IDGT_ConfigurazioneAzienda
                                }).ToList();
                    }
                    // These scalar fields are copied in both the new and the existing case.
                    configurazioneAzienda.ElementoPDC = item.ElementoPDC;
                    configurazioneAzienda.IDFiliale = item.Filiale;
                    configurazioneAzienda.IDMagazzino = item.Magazzino;
                    configurazioneAzienda.IDSezionaleOrdine = item.SezionaleOrdine;
                    configurazioneAzienda.IDSezionalePreventivo = item.SezionalePreventivo;

                }
                // All upserts are committed together; the dialog closes with OK only after this
                // call returns.
                dbContext.SaveChanges();
                #endregion
                
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Returns true when no selected document type lacks a start date, or when the user chooses
        /// to continue. Example: a company with one selected type whose DataDa is null triggers the
        /// warning.
        /// </summary>
        private bool DataDocumentiSpecificataValida()
        {
            bool erroreDataDocumenti = false;
            foreach (var aziendaSettings in selezioneAziendaControl.DataSource)
            {
                var documentoSenzaData =
                    aziendaSettings.DocumentiConfig.Where(d => d.Selezionato == true && d.DataDa == null).Count();
                if (documentoSenzaData > 0)
                {
                    erroreDataDocumenti = true;
                    // One company without a date is enough to show the warning, so the scan stops
                    // at the first.
                    break;
                }
            }
            if (erroreDataDocumenti)
            {
                // Yes continues with saving the configuration; No leaves the form open for the
                // dates to be filled in.
                if (XtraMessageBox.Show(this,
                    "Risulta selezionato uno o più tipi di documento senza data di inizio." +
                    "\n" +
                    "L'esportazione potrebbe così richiedere molto tempo perché verrebbero estratti tutti i documenti di quel tipo." +
                    "\n" +
                    "Proseguire ugualmente nel salvataggio della configurazione?",
                    Properties.Resources.TitleDefault,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning)
                    == DialogResult.Yes)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        private void selezioneAziendaControl_AziendaChanged(object sender, AziendaSettingsEventArgs e)
        {
            // With null settings the tabs keep whatever was bound before.
            if (e.AziendaSettings != null)
            {
                // The same DocumentiConfig list and AziendaSettings object held in the data source
                // are passed to both tab controls, and Ok later reads the data source to save.
                configurazioneDocumentiControl.BindDocumenti(e.AziendaSettings.DocumentiConfig);
                importazioneSettingsControl.BindSettings(e.AziendaSettings);
            }
        }
    }
}
