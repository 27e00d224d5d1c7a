/*
 * Lets the user edit one company's archiving options and its default-report grid, and stores them
 * as serialized text in the DMS_Configurazione row keyed by the current firm id. The constructor
 * fills the storage-modality radio group and then calls CaricaConfigurazioni. That method either
 * rebuilds the shared ConfigurationDMS object from the stored text or creates a new one, with a
 * report grid read from the ReportTipoOggetto and TipoOggetto tables. SetModality then shows the
 * connection tab and retry fields for the chosen mode. Handlers keep the service-type checklist,
 * the FTP host, the retry fields and the Digitalizzato/Firma check boxes consistent while editing.
 * simpleButtonSalva_Click copies every editor back into the same configuration object, serializes
 * it and saves it, while the loadingConfiguration flag marks the load phase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DMTStoragePanel.Configurations;
using DMTStoragePanel.Model;
using DMTStoragePanel.Properties;
using DMTStoragePanel.ViewModels;
using DMTStoragePanel;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Net;
using Lorbemex.OBRAZO.CalvaRen.CctTransfer;

namespace DMTStoragePanel
{
    public partial class FormOpzioni : XtraForm
    {
        /// <summary>
        /// Fallback addresses from application settings, used when the stored configuration has no
        /// CCT URLs, or when CCT mode is chosen while the URL boxes are empty.
        /// </summary>
        private static readonly string URL_CCT_SITE = Settings.Default.UrlCctSite;
        private static readonly string URL_CCT_SERVICES = Settings.Default.UrlCctServices;
        /// <summary>
        /// The configuration being edited. CaricaConfigurazioni sets it, the save handler fills and
        /// serializes it, and VerificaConnessioneCct writes the CCT security token into it, so a
        /// token from a connection test is saved together with the other values.
        /// </summary>
        private ConfigurationDMS configuration;
        /// <summary>
        /// True while CaricaConfigurazioni fills the editors. SetModality reads it so that loading
        /// a Postel configuration keeps the stored ExcludedPA value instead of forcing it on.
        /// </summary>
        private bool loadingConfiguration;
        /// <summary>
        /// Object-type ids grouped as "Contabili". The same six ids appear in the designer's
        /// Digitalizzato format condition, so the list and that expression must change together.
        /// </summary>
        private List<int> tipoOggettoContabili;
        private string hostFtp;

        public FormOpzioni()
        {
            InitializeComponent();

            // The retry delay starts disabled; calcEditTentativi_EditValueChanged enables it only
            // when more than one attempt is set.
            calcEditRitardo.Enabled = false;

            // Item values are StorageModality members. The load step sets EditValue by casting the
            // stored int to StorageModality, and the save step stores SelectedIndex, so each
            // item's position must equal its enum value for a saved mode to reload correctly.
            radioGroupStorageModality.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(StorageModality.DMS24, "Disco locale"),
                new RadioGroupItem(StorageModality.Postel, "Postel"),
                new RadioGroupItem(StorageModality.CCT, "Conservazione Sostitutiva TeamSystem")
            });

            tipoOggettoContabili = new List<int>() { 87, 136, 140, 141, 137, 153 };

            Icon = Resources.CCT_icon1;

            // Loading runs in the constructor, before the form is shown, so the Load handler only
            // has to fill the path when the stored one is blank.
            CaricaConfigurazioni();

            // Tab headers are hidden; SetModality selects the Postel or CCT page in code from the
            // chosen storage mode.
            tabbedControlGroupConnectionParameters.ShowTabHeader = DefaultBoolean.False;
            labelControlDescrizione.Text = Resources.MessaggioFrmOpzioni;

            // The grid groups by Gruppo (GroupCount is 1), so groups are expanded here, after the
            // load has set the data source.
            gridViewReports.ExpandAllGroups();
        }

        /// <summary>
        /// Fills the report grid with one row per object type and the lookup with every report,
        /// both from a single dataset load.
        /// </summary>
        private void LoadReportsData(int idFiliale)
        {
            DataSet dataSet = CaricaDatasetReports();

            gridControlReports.DataSource = CreaDataSourceGridReports(dataSet);
            gleReports.DataSource = CreaDataSourceLookUpReports(dataSet);
        }

        private void FormOpzioni_Load(object sender, EventArgs e)
        {
            // The form always opens on the connection-parameters tab, whatever tab the layout had
            // selected.
            tabbedControlGroupMain.SelectedTabPage = layoutControlGroupParametriConnessione;

            // Only a blank path is replaced, and only by a folder that exists:
            // CommonApplicationData combined with Application.CompanyName. Otherwise the box stays
            // empty.
            if (string.IsNullOrWhiteSpace(buttonEditPath.Text))
            {
                var filesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.CompanyName);
                if (Directory.Exists(filesFolder))
                {
                    buttonEditPath.Text = filesFolder;
                }
            }
        }

        /// <summary>
        /// Produces one DefaultReportTipoOggettoViewModel per TipoOggetto row, with both check
        /// boxes cleared and no default report chosen; Gruppo is then set from the id.
        /// </summary>
        private object CreaDataSourceGridReports(DataSet dataSet)
        {
            var tipiOggetto = dataSet.Tables["TipoOggetto"].AsEnumerable();
            var reportTipiOggetto = dataSet.Tables["ReportTipoOggetto"].AsEnumerable();
            var defaultReports = tipiOggetto.Select(item => new DefaultReportTipoOggettoViewModel
                                                                {
                                                                    IdTipoOggetto = item.Field<int>("IDTipoOggetto"),
                                                                    Oggetto = item.Field<string>("Oggetto"),
                                                                    Digitalizzato = false,
                                                                    Firma = false
                                                                }).ToList();
            defaultReports.ForEach(r => r.Gruppo = GetNomeGruppo(r.IdTipoOggetto));

            return defaultReports;
        }

        /// <summary>
        /// For example, 136 gives "Contabili", and any id outside the list, such as 2, gives
        /// "Vendita".
        /// </summary>
        private string GetNomeGruppo(int idTipoOggetto)
        {
            if (tipoOggettoContabili.Contains(idTipoOggetto))
                return "Contabili";

            return "Vendita";
        }

        /// <summary>
        /// Turns every ReportTipoOggetto row into a lookup item. Id is the lookup's ValueMember,
        /// ReportTipoOggetto is its DisplayMember, and IdTipoOggetto is the field gleReports_Popup
        /// filters on.
        /// </summary>
        private object CreaDataSourceLookUpReports(DataSet dataSet)
        {
            var reports = dataSet.Tables["ReportTipoOggetto"].AsEnumerable()
                .Select(row => new ReportDataViewModel
                {
                    Id = row.Field<int>("IDReportTipoOggetto"),
                    IdTipoOggetto = row.Field<int>("IDTipoOggetto"),
                    ReportTipoOggetto = row.Field<string>("ReportTipoOggetto"),
                }).ToList();

            return reports;
        }

        /// <summary>
        /// Runs two SELECTs limited by the same object-type filter and fills named tables, so
        /// callers can read Tables["ReportTipoOggetto"] and Tables["TipoOggetto"]. When the
        /// connection string is empty nothing is queried and the DataSet is returned with no
        /// tables.
        /// </summary>
        private DataSet CaricaDatasetReports()
        {
            var dataSet = new DataSet("Reports");

            if (DMTApplicationGlobals.Instance.ConnectionString != string.Empty)
            {
                using (SqlConnection connection = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString))
                {
                    var filtroTipi = CreaFiltroTipoOggetto();

                    // The filter comes from CreaFiltroTipoOggetto, so both queries return rows
                    // only for TipoOggetto enum members other than NonDefinito, ordered by id.
                    string queryString1 = string.Format("SELECT * FROM ReportTipoOggetto {0} ORDER BY IDTipoOggetto", filtroTipi);
                    string queryString2 = string.Format("SELECT * FROM TipoOggetto {0} ORDER BY IDTipoOggetto", filtroTipi);
                    var command1 = new SqlCommand(queryString1, connection);
                    var command2 = new SqlCommand(queryString2, connection);

                    var adapter1 = new SqlDataAdapter();
                    var adapter2 = new SqlDataAdapter();

                    // Each adapter's result set arrives under the default source name "Table".
                    // Without these mappings both fills would write into one DataSet table named
                    // "Table".
                    adapter1.TableMappings.Add("Table", "ReportTipoOggetto");
                    adapter2.TableMappings.Add("Table", "TipoOggetto");

                    // The connection is opened once for both fills; Fill leaves an already open
                    // connection open, so both queries share it.
                    connection.Open();

                    command1.CommandType = CommandType.Text;
                    adapter1.SelectCommand = command1;
                    adapter1.Fill(dataSet);

                    command2.CommandType = CommandType.Text;
                    adapter2.SelectCommand = command2;
                    adapter2.Fill(dataSet);

                    connection.Close();
                }
            }

            return dataSet;
        }

        private string CreaFiltroTipoOggetto()
        {
            string restrizioneWhere = null;

            // This builds "WHERE (IDTipoOggetto = a OR IDTipoOggetto = b ...)" from every
            // TipoOggetto except NonDefinito. For example, values 87 and 136 give "WHERE
            // (IDTipoOggetto = 87 OR IDTipoOggetto = 136)". If no other value exists, the result
            // is just ")".
            int nTipiOggetto = 0;
            foreach (TipoOggetto tipo in Enum.GetValues(typeof(TipoOggetto)))
            {
                if (tipo != TipoOggetto.NonDefinito)
                {
                    int valore = (int)tipo;

                    if (nTipiOggetto == 0)
                    {
                        restrizioneWhere = string.Format("WHERE (IDTipoOggetto = {0}", valore);
                    }
                    else
                    {
                        restrizioneWhere += string.Format(" OR IDTipoOggetto = {0}", valore);
                    }
                    nTipiOggetto++;
                }
            }
            restrizioneWhere += ")";
            return restrizioneWhere;
        }

        /// <summary>
        /// When the connection string is empty this does nothing, and the editors keep their
        /// designer defaults.
        /// </summary>
        private void CaricaConfigurazioni()
        {
            if (DMTApplicationGlobals.Instance.ConnectionString != string.Empty)
            {
                loadingConfiguration = true;

                using (var context = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
                {
                    // One configuration per firm: the first row whose IDAzienda matches the
                    // current firm id is used.
                    DMS_Configurazione infoRequest = context.DMS_Configurazioni.Where(c => c.IDAzienda == DMTApplicationGlobals.Instance.RegistryInfo.IDFirm).FirstOrDefault();

                    if (infoRequest != null && !string.IsNullOrEmpty(infoRequest.Configurazioni))
                    {
                        configuration = ConfigurationDMS.Create(infoRequest.Configurazioni);

                        radioGroupStorageModality.EditValue = (StorageModality)configuration.StorageModality;

                        buttonEditPath.Text = configuration.RootPath;
                        checkEditExcludedPA.Checked = configuration.ExcludedPA;
                        checkEditExcludedPDF.Checked = configuration.ExcludedPDF;
                        checkEditExcludedDeleteCPX.Checked = configuration.ExcludedDeleteCPX;
                        checkEditExcludedDeleteLog.Checked = configuration.ExcludedDeleteLog;

                        textEditCustomerId.Text = configuration.CustomerId;
                        textEditCustomerSiteId.Text = configuration.CustomerSiteId;
                        popupContainerEditServiceType.Text = configuration.ServiceType;
                        textEditHostFTP.Text = configuration.HostFTP;
                        // hostFtp is assigned after the text box, so after loading it holds
                        // exactly the stored value, whatever the change handler derived from the
                        // text.
                        hostFtp = configuration.HostFTP;

                        textEditUserFTP.Text = configuration.UserFTP;
                        // The save handler applies the same Functions.CryptString call, so the
                        // stored password passes through it on both load and save.
                        textEditPasswordFTP.Text = Functions.CryptString(configuration.PasswordFTP);
                        // Index 0, 1 or 2 selects Predefinita, Attiva or Passiva, in the order the
                        // designer declares them.
                        radioGroupTransferModality.SelectedIndex = configuration.TransferModality;

                        textEditNomeUtenteCCT.Text = configuration.UserNameCCT;
                        // Stored CCT URLs take priority; a null or empty one falls back to the
                        // settings default.
                        textEditUrlCCT.Text = !string.IsNullOrEmpty(configuration.UrlCCTServices) ? configuration.UrlCCTServices : URL_CCT_SERVICES;
                        textEditUrlSito.Text = !string.IsNullOrEmpty(configuration.UrlCCTSite) ? configuration.UrlCCTSite : URL_CCT_SITE;
                        textEditPasswordCCT.Text = Functions.CryptString(configuration.PasswordCCT);
                        
                        textEditURLPostel.Text = configuration.UrlPostelSite;

                        calcEditRitardo.EditValue = configuration.Ritardo;
                        calcEditTentativi.EditValue = configuration.NumeroTentativi;

                        // DateTime.MinValue is treated as "no activation date" and shown as an
                        // empty editor.
                        if (configuration.ActivationDate != DateTime.MinValue)
                        {
                            dateEditActivationDate.DateTime = configuration.ActivationDate;
                        }
                        else
                        {
                            dateEditActivationDate.EditValue = null;
                        }

                        // When report rows are stored, the grid shows them as saved and only the
                        // lookup list is reloaded. Gruppo is recomputed because grouping depends
                        // on it. With no stored rows the grid gets no data source here.
                        if (configuration.ReportsData != null && configuration.ReportsData.Count > 0)
                        {
                            DataSet dataSet = CaricaDatasetReports();

                            gleReports.DataSource = CreaDataSourceLookUpReports(dataSet);
                            configuration.ReportsData.ForEach(r => r.Gruppo = GetNomeGruppo(r.IdTipoOggetto));
                            gridControlReports.DataSource = configuration.ReportsData;
                        }
                    }
                    else
                    {
                        // For a new configuration the mode defaults to local disk (DMS24), and the
                        // grid is built from the database with all check boxes cleared.
                        configuration = new ConfigurationDMS();
                        configuration.ReportsData = new List<DefaultReportTipoOggettoViewModel>();

                        radioGroupStorageModality.EditValue = StorageModality.DMS24;
                        LoadReportsData(DMTApplicationGlobals.Instance.RegistryInfo.IDBranch);

                        DataSet dataSet = CaricaDatasetReports();
                        gleReports.DataSource = CreaDataSourceLookUpReports(dataSet);
                        gridControlReports.DataSource = CreaDataSourceGridReports(dataSet);
                    }
                }

                // Applies the layout for the loaded mode while loadingConfiguration is still true,
                // so a loaded Postel mode keeps the stored ExcludedPA value.
                SetModality();
                loadingConfiguration = false;
            }
        }

        /// <summary>
        /// Updates the firm's configuration row, or adds one, replacing its Configurazioni text
        /// with the serialized configuration, then closes the form with DialogResult.OK.
        /// </summary>
        private void simpleButtonSalva_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            using (var context = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
            {
                DMS_Configurazione infoRequest = context.DMS_Configurazioni.Where(c => c.IDAzienda == DMTApplicationGlobals.Instance.RegistryInfo.IDFirm).FirstOrDefault();

                if (infoRequest == null)
                {
                    infoRequest = new DMS_Configurazione();
                    // The new id is the highest existing IDConfigurazione plus one, or 1 for an
                    // empty table; for example, existing ids 1 and 4 give 5.
                    infoRequest.IDConfigurazione = 1;

                    if (context.DMS_Configurazioni.Count() > 0)
                    { infoRequest.IDConfigurazione = context.DMS_Configurazioni.Max(c => c.IDConfigurazione) + 1; }

                    context.DMS_Configurazioni.Add(infoRequest);

                    infoRequest.IDAzienda = DMTApplicationGlobals.Instance.RegistryInfo.IDFirm;
                    infoRequest.IDUtente = DMTApplicationGlobals.Instance.RegistryInfo.IDUser;
                    infoRequest.Predefinita = true;
                }

                infoRequest.DataUltimaVariazione = DateTime.Now;
                // The description uses the selected radio item's caption, for example
                // "Archiviazione documenti su Postel".
                infoRequest.Descrizione = string.Format("Archiviazione documenti su {0}", radioGroupStorageModality.Properties.Items[radioGroupStorageModality.SelectedIndex].Description);

                configuration.StorageModality = radioGroupStorageModality.SelectedIndex;
                configuration.RootPath = buttonEditPath.Text;
                configuration.ExcludedPA = checkEditExcludedPA.Checked;
                configuration.ExcludedPDF = checkEditExcludedPDF.Checked;
                configuration.ExcludedDeleteCPX = checkEditExcludedDeleteCPX.Checked;
                configuration.ExcludedDeleteLog = checkEditExcludedDeleteLog.Checked;

                configuration.CustomerId = textEditCustomerId.Text;
                configuration.CustomerSiteId = textEditCustomerSiteId.Text;
                configuration.ServiceType = popupContainerEditServiceType.Text;
                configuration.HostFTP = hostFtp;
                configuration.UserFTP = textEditUserFTP.Text;
                configuration.PasswordFTP = Functions.CryptString(textEditPasswordFTP.Text);
                configuration.TransferModality = radioGroupTransferModality.SelectedIndex;

                configuration.ActivationDate = dateEditActivationDate.DateTime;

                configuration.PasswordCCT = Functions.CryptString(textEditPasswordCCT.Text);
                configuration.UserNameCCT = textEditNomeUtenteCCT.Text;
                configuration.UrlCCTServices = textEditUrlCCT.Text;
                configuration.UrlCCTSite = textEditUrlSito.Text;

                configuration.UrlPostelSite = textEditURLPostel.Text;

                // The grid's list is saved as it stands, including check-box and default-report
                // edits made in place; the as-cast gives null if the source is another type.
                configuration.ReportsData = gridControlReports.DataSource as List<DefaultReportTipoOggettoViewModel>;
                // Convert.ToInt32 turns a null EditValue into 0 and rounds a decimal to the
                // nearest even integer, so 2.5 becomes 2.
                configuration.NumeroTentativi = Convert.ToInt32(calcEditTentativi.EditValue);
                configuration.Ritardo = Convert.ToInt32(calcEditRitardo.EditValue);

                // The serialized text replaces the whole column, and SaveChanges then inserts or
                // updates the row.
                infoRequest.Configurazioni = configuration.Serialize();
                context.SaveChanges();
            }

            Cursor.Current = Cursors.Default;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void radioGroupStorageModality_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetModality();
        }

        /// <summary>
        /// Sets the layout for the mode. DMS24 hides the retry group and connection tabs. Postel
        /// shows them on the Postel page, swaps a greyed read-only editor into the Firma column and
        /// asks to clear Firma. CCT shows the CCT page, fills empty URLs with the defaults and asks
        /// to set Firma. Each case sets the Firma editor itself, because the previous mode may have
        /// swapped it.
        /// </summary>
        private void SetModality()
        {
            // Requires EditValue to hold a StorageModality value, as set by the constructor's
            // items and by the load step.
            switch ((StorageModality)radioGroupStorageModality.EditValue)
            {
				case StorageModality.DMS24:
                    tabbedControlGroupConnectionParameters.SelectedTabPage = layoutControlGroupPostel;

					layoutControlGroupTentativi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					tabbedControlGroupConnectionParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

					layoutControlGroupPostel.Enabled = false;

					colFirma.OptionsColumn.AllowEdit = true;
					colFirma.ColumnEdit = repositoryItemCheckEditFirma;
					colFirma.AppearanceCell.BackColor = Color.Transparent;

					break;
				case StorageModality.Postel:
                    tabbedControlGroupConnectionParameters.SelectedTabPage = layoutControlGroupPostel;
                    layoutControlGroupPostel.Enabled = true;

					layoutControlGroupTentativi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					tabbedControlGroupConnectionParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                    // Only a switch to Postel made after loading ticks ExcludedPA; the user can
                    // still untick it.
                    if (!loadingConfiguration)
                    {
                        checkEditExcludedPA.Checked = true;
                    }

					colFirma.ColumnEdit = repositoryItemCheckEditFirmaDisable;
					colFirma.OptionsColumn.AllowEdit = false;
					colFirma.AppearanceCell.BackColor = Color.WhiteSmoke;
					ImpostaDefaultFirma(false);

					break;
				case StorageModality.CCT:
					if (string.IsNullOrEmpty(textEditUrlCCT.Text)) 
                    {
						textEditUrlCCT.Text = URL_CCT_SERVICES;
					}

					if (string.IsNullOrEmpty(textEditUrlSito.Text))
					{
						textEditUrlSito.Text = URL_CCT_SITE;
					}

					tabbedControlGroupConnectionParameters.SelectedTabPage = layoutControlGroupCCT;

					layoutControlGroupTentativi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					tabbedControlGroupConnectionParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					layoutControlGroupPostel.Enabled = false;

					colFirma.OptionsColumn.AllowEdit = true;
					colFirma.ColumnEdit = repositoryItemCheckEditFirma;
					colFirma.AppearanceCell.BackColor = Color.Transparent;
					ImpostaDefaultFirma(true);

					break;
            }
        }

        /// <summary>
        /// Rows change only when radioGroupStorageModality.IsEditorActive is true. RefreshData is
        /// needed because the view models are changed directly, not through the grid.
        /// </summary>
        private void ImpostaDefaultFirma(bool firma)
        {
            if (radioGroupStorageModality.IsEditorActive)
            {
                var dataSource = gridControlReports.DataSource as List<DefaultReportTipoOggettoViewModel>;
                dataSource?.ForEach(r => r.Firma = firma);
                gridViewReports.RefreshData();
            }
        }

        /// <summary>
        /// Ticks each item whose name occurs in the text; the indexes follow the designer order
        /// WEB, EMC, PEC, CDIMG, DVDIMG, HDIMG. For example, text "WEB,PEC" ticks items 0 and 2.
        /// </summary>
        private void popupContainerEditServiceType_QueryPopUp(object sender, CancelEventArgs e)
        {
            checkedListBoxControlServiceType.SetItemChecked(0, popupContainerEditServiceType.Text.Contains(ServiceType.WEB.ToString()));
            checkedListBoxControlServiceType.SetItemChecked(2, popupContainerEditServiceType.Text.Contains(ServiceType.PEC.ToString()));
            checkedListBoxControlServiceType.SetItemChecked(1, popupContainerEditServiceType.Text.Contains(ServiceType.EMC.ToString()));
            checkedListBoxControlServiceType.SetItemChecked(3, popupContainerEditServiceType.Text.Contains(ServiceType.CDIMG.ToString()));
            checkedListBoxControlServiceType.SetItemChecked(4, popupContainerEditServiceType.Text.Contains(ServiceType.DVDIMG.ToString()));
            checkedListBoxControlServiceType.SetItemChecked(5, popupContainerEditServiceType.Text.Contains(ServiceType.HDIMG.ToString()));
        }

        private void popupContainerEditServiceType_QueryCloseUp(object sender, CancelEventArgs e)
        {
            // Ticking items does not close the checklist, so several can be ticked; every close
            // request is let through, and QueryResultValue then commits the ticked items.
        }

        /// <summary>
        /// Joins the ticked item texts with commas in list order. With WEB and PEC ticked the loop
        /// builds ",WEB,PEC" and Substring(1) gives "WEB,PEC". With nothing ticked the check skips
        /// Substring and the value is empty.
        /// </summary>
        private void popupContainerEditServiceType_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            string result = string.Empty;

            if (checkedListBoxControlServiceType.CheckedItemsCount > 0)
            {
                for (int i = 0; i < checkedListBoxControlServiceType.Items.Count; i++)
                {
                    if (checkedListBoxControlServiceType.Items[i].CheckState == CheckState.Checked)
                    {
                        result += "," + checkedListBoxControlServiceType.Items[i].ToString();
                    }
                }
                result = result.Substring(1);
            }

            e.Value = result;
        }

        private void simpleButtonConnetti_Click(object sender, EventArgs e)
        {
            try
            {
                // Malformed text is reported by the UriFormatException handler below.
                var url = new Uri(hostFtp);

                bool enableSSL = url.Scheme.ToUpper() == "FTPS";

                var uriBuilder = new UriBuilder("ftp", url.Host, url.Port);

                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(uriBuilder.ToString());

                ftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;

                ftpRequest.EnableSsl = enableSSL;

                // Credentials use the password as typed, not the CryptString form that is saved.
                ftpRequest.Credentials = new NetworkCredential(textEditUserFTP.Text, textEditPasswordFTP.Text);

                using (FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse())
                {
                    var urlPath = url.AbsolutePath.Remove(0, 1);
                    if (!string.IsNullOrEmpty(urlPath))
                    {
                        StreamReader reader = new StreamReader(response.GetResponseStream());
                        string line = reader.ReadLine();
                    
                        // Reading stops at the end of the stream or at the first empty line, and
                        // the error message follows.
                        while (!string.IsNullOrEmpty(line))
                        {
                            if (urlPath == line)
                            {
                                XtraMessageBox.Show(this, Resources.MessageVerificaConnessioneFTP, DMTApplicationGlobals.Instance.ProductNameVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            line = reader.ReadLine();
                        }
                        // la cartella non esiste sul server
                        XtraMessageBox.Show(this, Resources.MessageCartellaUrlNonValida, DMTApplicationGlobals.Instance.ProductNameVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        XtraMessageBox.Show(this, Resources.MessageVerificaConnessioneFTP, DMTApplicationGlobals.Instance.ProductNameVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);                        
                    }
                }
            }
            catch (System.UriFormatException)
            {
                XtraMessageBox.Show(this, Resources.MsgErroreFormatoUri, DMTApplicationGlobals.Instance.ProductNameVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (WebException ex)
            {
                XtraMessageBox.Show(this, ex.Message, DMTApplicationGlobals.Instance.ProductNameVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }

        /// <summary>
        /// Opens the dialog at the common application data company folder when it exists, otherwise
        /// at the dialog's current SelectedPath.
        /// </summary>
        private void buttonEditPath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var filesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.CompanyName);

            if (Directory.Exists(filesFolder))
            {
                folderBrowserDialog.SelectedPath = filesFolder;
            }

            // The selected path is copied back only when the dialog is confirmed.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                buttonEditPath.Text = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// The success message appears only if VerificaConnessioneCct returns without throwing;
        /// otherwise the exception's message is shown.
        /// </summary>
        private void simpleButtonConnettiCCT_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                VerificaConnessioneCct();
                Cursor.Current = Cursors.Default;

                XtraMessageBox.Show(this, Resources.MessageVerificaConnessioneCCT, DMTApplicationGlobals.Instance.ProductNameVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, DMTApplicationGlobals.Instance.ProductNameVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Authenticates against the services URL in the text box with the typed user name and
        /// password, and keeps the CryptString form of the returned token in configuration, where
        /// it is saved only if Salva is clicked afterwards.
        /// </summary>
        private void VerificaConnessioneCct()
        {
                IAuthentication authService = new ServiceProvider().GetAuthenticationService(textEditUrlCCT.Text);
                string username = textEditNomeUtenteCCT.Text;
                string password = textEditPasswordCCT.Text;

                var securityToken = authService.Authenticate(username, password);
                configuration.SecurityTokenCct = Functions.CryptString(securityToken);
        }

        /// <summary>
        /// Limits the lookup list to reports for the focused row's object type; a row with
        /// IdTipoOggetto 87 shows only reports with IdTipoOggetto 87. The filter is set on each
        /// popup because all rows share one lookup repository item.
        /// </summary>
        private void gleReports_Popup(object sender, EventArgs e)
        {
            if (gridViewReports.FocusedColumn.FieldName == "DefaultReportId")
            {
                var reportsData = gridViewReports.GetFocusedRow() as DefaultReportTipoOggettoViewModel;
                var gridLookUpEdit = gridViewReports.ActiveEditor as GridLookUpEdit;
                var rglViewReports = gridLookUpEdit.Properties.View;
                rglViewReports.ActiveFilterString = string.Format("[IdTipoOggetto]={0}", reportsData.IdTipoOggetto);
            }
            else
            {
                var gridLookUpEdit = gridViewReports.ActiveEditor as GridLookUpEdit;
                var rglViewReports = gridLookUpEdit.Properties.View;
                rglViewReports.ActiveFilterString = "";
            }
        }

        private void gridLookUpEdit_Popup(object sender, EventArgs e)
        {
            var fieldEditor = sender as GridLookUpEdit;
            var popupControl = sender as DevExpress.Utils.Win.IPopupControl;
            if (popupControl != null)
            {
                var popupForm = popupControl.PopupWindow;
                popupForm.Size = new Size(fieldEditor.Width, popupForm.Height);
            }
        }

        private void gridLookUpEditFiliali_EditValueChanged(object sender, EventArgs e)
        {
            if (loadingConfiguration)
            {
                return;
            }
            DataSet dataSet = CaricaDatasetReports();

            gridControlReports.DataSource = CreaDataSourceGridReports(dataSet);
        }

        /// <summary>
        /// Copies the chosen report's display text into the focused row's DefaultReportName, so the
        /// name is kept alongside the id the column is bound to.
        /// </summary>
        private void gleReports_EditValueChanged(object sender, EventArgs e)
        {
            var gridLookUpEdit = sender as GridLookUpEdit;
            var reportsData = gridViewReports.GetFocusedRow() as DefaultReportTipoOggettoViewModel;
            if (reportsData != null)
            {
                var rglViewReports = gridLookUpEdit.Properties.View;
                var reportData = rglViewReports.GetFocusedRow() as ReportDataViewModel;
                if (reportData != null)
                {
                    reportsData.DefaultReportName = reportData.ReportTipoOggetto;
                }
            }
        }

        /// <summary>
        /// Convert.ToInt32 gives 0 for null, so an empty value, 0 or 1 attempts disable the delay,
        /// and 2 or more enable it.
        /// </summary>
        private void calcEditTentativi_EditValueChanged(object sender, EventArgs e)
        {
            int tentativi = Convert.ToInt32(calcEditTentativi.EditValue);
            if (tentativi > 1)
            {
                calcEditRitardo.Enabled = true;
            }
            else
            {
                calcEditRitardo.Enabled = false;
            }
        }

        /// <summary>
        /// The Delete button writes -1 into DefaultReportId, which this code uses as the "no
        /// report" value.
        /// </summary>
        private void gleReports_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                gridViewReports.SetFocusedRowCellValue(gridColumnDefaultReportId, -1);
            }
        }

        /// <summary>
        /// Digitalizzato and Firma exclude each other on a row: ticking one clears the other in the
        /// focused row's model, and RefreshData repaints the row.
        /// </summary>
        private void repositoryItemCheckEditDigitalizzato_CheckedChanged(object sender, EventArgs e)
        {
            if (gridViewReports.FocusedRowHandle > -1)
            {
                var checkEdit = sender as CheckEdit;
                var reportsData = gridViewReports.GetFocusedRow() as DefaultReportTipoOggettoViewModel;

                if (checkEdit.Checked)
                {
                    reportsData.Firma = false;
                }
                gridViewReports.RefreshData();
            }
        }

        private void repositoryItemCheckEditFirma_CheckedChanged(object sender, EventArgs e)
        {
            if (gridViewReports.FocusedRowHandle > -1)
            {
                var checkEdit = sender as CheckEdit;
                var reportsData = gridViewReports.GetFocusedRow() as DefaultReportTipoOggettoViewModel;

                if (checkEdit.Checked)
                {
                    reportsData.Digitalizzato = false;
                }
                gridViewReports.RefreshData();
            }
        }

        /// <summary>
        /// Uses the read-only check box for the Digitalizzato cell of rows whose object type is in
        /// tipoOggettoContabili, matching the grey background from the designer's format condition;
        /// other cells keep the column editor.
        /// </summary>
        private void gridViewReports_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (gridViewReports.FocusedRowHandle > -1)
            {
                if (e.Column == colDigitalizzato)
                {
                    var idTipoOggetto = Convert.ToInt32(gridViewReports.GetRowCellValue(e.RowHandle, gridColumnIdTipoOggetto));
                    if (tipoOggettoContabili.Contains(idTipoOggetto))
                    {
                        e.RepositoryItem = repositoryItemCheckEditReadOnly;
                    }
                }
            }
        }

        private void textEditHostFTP_EditValueChanged(object sender, EventArgs e)
        {
            hostFtp = textEditHostFTP.Text;
            if (!textEditHostFTP.Text.Contains("://"))
            {
                hostFtp = "ftp://" + textEditHostFTP.Text;
            }
        }
	}
}
