/*
 * Runs the main window's lifecycle. The load handler checks the database environment: server
 * version, legacy initialization, database check, updates, and the user's branches. If a check
 * fails it closes the form or hands off to another process; otherwise it builds the navigation
 * bar, dashboard and saved layout. The Shown handler offers to start a backup tool when backups
 * are not current. The closing handler asks for confirmation, lets the legacy layer veto the exit,
 * then writes dashboard values, window size and layout back to Settings.Default and the user
 * settings manager. ShowOptionForm round-trips the options dialog, and the remaining handlers
 * route dashboard and blog clicks to navigation groups and tree nodes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Diagnostics;
using DevExpress.Xpo;
using TalviTra.Controls;
using TalviTra.Scheduler;
using TalviTra.UserSettings;
using Lorbemex.BackupScheduler;
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.UI;
using Lorbemex.OBRAZO.VisualBasic;
using Lorbemex.Rss.Client;
using Lorbemex.UI.Kickstart;
using DevExpress.XtraBars;
using System.Linq;
using DevExpress.XtraNavBar;
using System.IO.IsolatedStorage;
using System.Drawing;
using Spring.Context.Support;
using TalviTra.Properties;

namespace TalviTra {
	public partial class MainForm
		: KickstartMainForm
		, ISchedulerWindow
	{
		#region Funzioni private
		/// <summary>
		/// Shows the options dialog modally and applies its values only when it returns OK. It
		/// fills the dialog from the menu configuration row with key 1 and from Settings.Default,
		/// then writes them back and rebuilds the parts that depend on them: blog group, feed
		/// timer, channels, dashboard and extensions caption.
		/// </summary>
		void ShowOptionForm()
		{
			ConfigurazioneMenu configurazioneMenu = null;
			// Default caption for the extensions group, kept whenever the dialog's title is blank
			// or only whitespace.
			string titoloExt = "Estensioni";
			try
			{
				// Any exception during the lookup is swallowed, leaving configurazioneMenu null,
				// so the dialog opens without the dealer fields filled in.
				configurazioneMenu = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<ConfigurazioneMenu>(1);
			}
			catch
			{
			}

			OptionForm optionForm = new OptionForm();
			// The dealer, service-centre and date fields are copied into the dialog only when the
			// row exists.
			if (configurazioneMenu != null)
			{
				optionForm.UrlRivenditore = configurazioneMenu.URLMenu;
				optionForm.TitoloEstensioni = configurazioneMenu.TitoloEstensioni;
                optionForm.CentroServizi = configurazioneMenu.CentroServizi;
                optionForm.DataFE2020Facoltativo = configurazioneMenu.DataFE2020Facoltativo; 
                optionForm.DataFE2020Obbligatorio = configurazioneMenu.DataFE2020Obbligatorio;
			}
			// These three values come from application settings, not from the database row.
			optionForm.BlogActive = Settings.Default.BlogActive;
			optionForm.TimerUpdateFeed = Settings.Default.TimerUpdateFeed;
			optionForm.SecondAfterMessageRead = Settings.Default.SecondAfterMessageIsRead;

			if (optionForm.ShowDialog(this) == DialogResult.OK)
			{
				// Stored right away because later steps read BlogActive from Settings.Default
				// rather than from the dialog.
				Settings.Default.BlogActive = optionForm.BlogActive;

				//Memorizzazione parametri rivenditore
				if (optionForm.UrlRivenditore != null || optionForm.TitoloEstensioni != "" || optionForm.CentroServizi != "")
				{
					// The row is written when the URL is non-null or either text is not empty. A
					// missing row is created with OID 1, the same key the lookups use, so later
					// reads find it.
					if (configurazioneMenu == null)
					{
						configurazioneMenu = new ConfigurazioneMenu(DMTApplicationGlobals.Instance.GetSession());
						configurazioneMenu.OID = 1;
					}

					configurazioneMenu.URLMenu = optionForm.UrlRivenditore;
					configurazioneMenu.TitoloEstensioni = optionForm.TitoloEstensioni;
                    configurazioneMenu.CentroServizi = optionForm.CentroServizi;
                    configurazioneMenu.DataFE2020Facoltativo = optionForm.DataFE2020Facoltativo;
                    configurazioneMenu.DataFE2020Obbligatorio = optionForm.DataFE2020Obbligatorio;
                    // Persists the row through the session from the application globals, the one
                    // the lookup used.
                    configurazioneMenu.Save();
				}

				Settings.Default.SecondAfterMessageIsRead = optionForm.SecondAfterMessageRead;

				// Pushes the new values into the dashboard's settings dictionary so its controls
				// see them without a restart.
				dashboardContainerControl.SettingsDashboard["BlogActive"] = Settings.Default.BlogActive;
				dashboardContainerControl.SettingsDashboard["UrlRivenditore"] = optionForm.UrlRivenditore;

				//Modifica titolo caption navBarEstensioni
				if (optionForm.TitoloEstensioni.Trim().Length > 0)
				{
					// A whitespace-only title falls back to the default caption.
					titoloExt = optionForm.TitoloEstensioni;
				}
				navBarControl.Groups["navBarEstensioni"].Caption = titoloExt;

                // Applies the chosen look and feel now and stores its index under
                // AppCurrentLookAndFeel, the key LoadUserSettings reads at the next start.
                LookAndFeelAppStyle(optionForm.LookAndFeelAppStyleIndex);
                var ctx = Spring.Context.Support.ContextRegistry.GetContext();                
                var mgr = ((UserSettingsManager)ctx.GetObject("UserSettingsManager"));
                mgr.SetSetting(
                "AppCurrentLookAndFeel",
                optionForm.LookAndFeelAppStyleIndex,
                typeof(IntSetting));

				// The blog group is built and inserted only when it is not already in the bar, so
				// pressing OK repeatedly does not add duplicates.
				if (optionForm.BlogActive)
				{
					if (navBarControl.Groups.IndexOf(navBarGroupBlog) < 0)
					{
						// A new container hosts a task list docked to fill it, and its task clicks
						// are routed to blogTasksControl_TaskClicked.
						NavBarGroupControlContainer personalContainer = new NavBarGroupControlContainer();
						navBarControl.Controls.Add(personalContainer);
						navBarGroupBlog.ControlContainer = personalContainer;

						GruopLinkTaskBlogs glt = new GruopLinkTaskBlogs();
						// Layout is suspended while the list is docked, wired and parented, and
						// resumed without forcing an immediate layout pass.
						glt.SuspendLayout();
						glt.Dock = DockStyle.Fill;
						glt.TaskClicked += new TaskClickedEventHandler(blogTasksControl_TaskClicked);
						personalContainer.Controls.Add(glt);
						glt.ResumeLayout(false);

						// Inserts the group at position 6, so the bar needs at least six groups
						// ahead of it.
						navBarControl.Groups.Insert(6, navBarGroupBlog);
					}
				}
				else
				{
					// Deattivo il feed
					if (navBarControl.Groups.IndexOf(navBarGroupBlog) >= 0)
					{
						navBarControl.Groups.Remove(navBarGroupBlog);
						// Calls the active-group handler by hand with the current active group, so
						// the shown home control follows the removal.
						navBarControl_ActiveGroupChanged(null, new NavBarGroupEventArgs(navBarControl.ActiveGroup));
					}
				}

				// Reset path: reloads user settings, copies the dashboard values back from
				// Settings.Default, clears stored layouts and dashboard layout files, and then
				// rebuilds the dashboard from its defaults.
				if (optionForm.ReloadSettings)
				{
					OnReloadUserSettingsEvent(null);

					dashboardContainerControl.SettingsDashboard["IncassiScadutiCollections"] = Settings.Default.IncassiScadutiCollection;
					dashboardContainerControl.SettingsDashboard["IncassiInScadenzaCollections"] = Settings.Default.IncassiInScadenzaCollection;
					dashboardContainerControl.SettingsDashboard["DataRangeScadutoCliente"] = Settings.Default.DataRangeScadutoCliente;
					dashboardContainerControl.SettingsDashboard["PagamentiScadutiCollections"] = Settings.Default.PagamentiScadutiCollection;
					dashboardContainerControl.SettingsDashboard["PagamentiInScadenzaCollections"] = Settings.Default.PagamentiInScadenzaCollection;
					dashboardContainerControl.SettingsDashboard["DataRangeScadutoFornitore"] = Settings.Default.DataRangeScadutoFornitore;
                    dashboardContainerControl.SettingsDashboard["SelectedIndexSaldoConto"] = Settings.Default.SelectedIndexSaldoConto;
					dashboardContainerControl.SettingsDashboard["SelectedIndexDescription"] = Settings.Default.SelectedIndexDescription;
					dashboardContainerControl.SettingsDashboard["SelectedIndexGiacenzaDisponibilita"] = Settings.Default.SelectedIndexGiacenzaDisponibilita;
					dashboardContainerControl.SettingsDashboard["NumberDecimalDisponiblitàGiacenza"] = Settings.Default.NumberDecimalDisponibilitàGiacenzaDashboard;

					// Reads the URL from the row, which after the save holds the dialog's value.
					// It stays null when no row exists because nothing was saved.
					System.Uri urlRivenditore = null;
					if (configurazioneMenu != null)
					{
						urlRivenditore = configurazioneMenu.URLMenu;
					}
					dashboardContainerControl.SettingsDashboard["UrlRivenditore"] = urlRivenditore;

					// Restarts the feed timer. On this path the dialog's feed interval is not
					// copied into settings first.
					InitializeTimerChannel();

					// Cancello Layout
                    var ctx1 = Spring.Context.Support.ContextRegistry.GetContext();
					var mgr1 = ((UserSettingsManager)ctx1.GetObject("UserSettingsManager"));
					// Setting these keys to null clears the stored navigation bar, form, layout
					// and look-and-feel values, including the look-and-feel index stored earlier
					// in this method. Save then writes the cleared store.
					mgr1.SetSetting("DxNavBarControlApp", null, typeof(DxNavBarControlSetting));
					mgr1.SetSetting("DxFormApp", null, typeof(FormSetting));
					mgr1.SetSetting("DxLayoutControlMainForm", null, typeof(DxLayoutControlSetting));
					mgr1.SetSetting("AppCurrentLookAndFeel", null, typeof(IntSetting));
					mgr1.ApplicationSettings.Save();

					// Cancello Layout Dashboard
					IsolatedStorageFile isoFile = IsolatedStorageFile.GetStore(
					IsolatedStorageScope.User |
					IsolatedStorageScope.Domain |
					IsolatedStorageScope.Assembly |
					IsolatedStorageScope.Roaming,
					null, null);
					// Ottengo i nomi di tutti i file di layout
					string[] names = isoFile.GetFileNames("*");
					// The store is scoped to user, domain, assembly and roaming. Every file whose
					// name contains "DashboardControl" is deleted, and other files in the store
					// are kept.
					foreach (string name in names)
					{
						if (name.Contains("DashboardControl"))
						{
							isoFile.DeleteFile(name);
						}
					}

					// Default controls are loaded first, then the container is reinitialized,
					// repopulated and refreshed in that order.
					LoadDefaultDashboardAvaiableControls();

					// Refresh della lista dei controlli per la dashboard
					dashboardContainerControl.ReInitialize();
					dashboardContainerControl.RepopulateDashboard();
					RefreshDashboard();
				}
				else
				{
					// Only outside the reset path is the dialog's feed interval saved before the
					// timer restarts.
					Settings.Default.TimerUpdateFeed = optionForm.TimerUpdateFeed;
					InitializeTimerChannel();
				}

				if (optionForm.ReloadChannel)
				{
					// Replaces all five channels with new ones built with MAXITEMS, dropping their
					// cached items. No feed refresh follows on this path.
					_channelNovita = new Channel(MAXITEMS);
					_channelPMI = new Channel(MAXITEMS);
					_channelNormeTributi = new Channel(MAXITEMS);
					_channelNewsRadiocor = new Channel(MAXITEMS);
					_channelFiscoContabilita = new Channel(MAXITEMS);
				}
				else
				{
					if (Settings.Default.BlogActive && !optionForm.ReloadChannel)
					{
						// Feeds are fetched again only while the blog is active.
						RefreshFeed();
					}
				}

				// Aggiorno visione delle opzioni sulla home dei blog.
				if (currentHomeControl is BlogsHome)
				{
					((BlogsHome)currentHomeControl).RefreshOptions();
				}

				// Refresh della dashboard se non l'ho già fatto
				if (optionForm.ReloadSettings == false)
				{
					// The reset path already refreshed the dashboard, so this refresh runs only
					// when that path was skipped.
					RefreshDashboard();
				}

				// refresh (controllo formattazione dei numeri)
				if (currentHomeControl != null)
				{
					// Repaints the current home control so a change in number formatting becomes
					// visible.
					currentHomeControl.Refresh();
				}
			}
		}

		#endregion

        #region MainForm

        /// <summary>
        /// Runs startup in sections: environment checks, home, dashboard, user layout and
        /// navigation. A failed check closes the form or starts another process and returns at
        /// once, so the later sections never run and _settingsLoaded stays false.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {

            // Default extensions caption, replaced only by a non-blank title from the
            // configuration row.
            string titoloExt = "Estensioni";

            #region Configurazione DMT
            // Shows the registry name and the formatted product ID on the splash screen before the
            // checks begin.
            Lorbemex.UI.Kickstart.KickstartCoordinator.SplashForm.SafeSetInfo(
                DMTApplicationGlobals.Instance.GetAnagraficaNome(),
                String.Format(
                    TalviTra.Properties.Resources.IDProdotto,
                    DMTApplicationGlobals.Instance.ProductSerialNumber));
            Lorbemex.UI.Kickstart.KickstartCoordinator.SplashForm.SafeSetStatus(
                "Controllo ambiente DMT...");

            
            // Reads the server's properties from the connection string. When this is not the ASP
            // version and the major version is below 10, a warning is shown and control passes to
            // the older menu process.
            MsSqlServerVersioning msSqlServerVersioning =
                new MsSqlServerVersioning();

            msSqlServerVersioning.GetServerProperties(
                DMTApplicationGlobals.Instance.ConnectionString);

            if (!DMTApplicationGlobals.Instance.ASPVersion &&
                msSqlServerVersioning.ProductVersionNumber.Major < 10)
            {
                WarningDialog warningDialog = new WarningDialog(false);
                warningDialog.ShowDialog();

                // Chiudo main form e lancio application classic
                StartOldMenuProcessAndExit();
                return;
            }

            Lorbemex.UI.Kickstart.KickstartCoordinator.SplashForm.SafeSetStatus(
                "Configurazione ambiente DMT...");
            // Initializes the legacy layer with the startup path, this form and the connection
            // string, before the other VbLegacy calls in this file.
            VbLegacy.Initialize(
                Application.StartupPath,
                this,
                DMTApplicationGlobals.Instance.ConnectionString);

            // When this check returns false, an error is shown and the form closes before any
            // update runs.
            if (!VbLegacy.CheckCrackedDB(DMTApplicationGlobals.Instance.ConnectionString))
            {
                MessageBox.Show(
                    TalviTra.Properties.Resources.Message2,
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                Close();
                return;
            }

            Lorbemex.UI.Kickstart.KickstartCoordinator.SplashForm.SafeSetStatus(TalviTra.Properties.Resources.Message3);
            // Database updates run with the current user, after the check above and before the
            // branch checks.
            VbLegacy.RunUpdateDatabase(
                DMTApplicationGlobals.Instance.ConnectionString,
                DMTApplicationGlobals.Instance.Utente);
            
            Lorbemex.UI.Kickstart.KickstartCoordinator.SplashForm.SafeSetStatus(TalviTra.Properties.Resources.Message4);
            // A user with no branches cannot continue. The message is formatted with the user's
            // domain and name, and the form closes.
            if (DMTApplicationGlobals.Instance.Utente.Filiali.Count == 0)
            {
                MessageBox.Show(
                    String.Format(TalviTra.Properties.Resources.Message5, DMTApplicationGlobals.Instance.Utente.Dominio, DMTApplicationGlobals.Instance.Utente.Nome),
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                this.Close();
                return;
            }

            // When the current branch fails CheckFiliale, the user must pick one. Cancelling ends
            // the application.
            if (!DMTApplicationGlobals.Instance.CheckFiliale(DMTApplicationGlobals.Instance.GetSession()))
            {
                SelectFilialeForm win = new SelectFilialeForm();
                if (win.ShowDialog() == DialogResult.Cancel)
                {
                    // Clearing _showClosingMessage makes the closing handler skip its exit
                    // confirmation for this close.
                    _showClosingMessage = false;
                    Close();
                    return;
                }
            }  
            #endregion

			#region Caricamento Home
			Lorbemex.UI.Kickstart.KickstartCoordinator.SplashForm.SafeSetStatus(TalviTra.Properties.Resources.Message6);

			//rss
			if (Settings.Default.BlogActive)
			{
                Lorbemex.UI.Kickstart.KickstartCoordinator.SplashForm.SafeSetStatus(TalviTra.Properties.Resources.Message7);
				// Feeds are fetched during load only when the blog is active.
				RefreshFeed();
			}

			//NavBar
            Lorbemex.UI.Kickstart.KickstartCoordinator.SplashForm.SafeSetStatus(TalviTra.Properties.Resources.Message8);
			// Builds the navigation bar from the current session, then loads image lists and sets
			// up bar buttons and images.
			NavBarControlInit(DMTApplicationGlobals.Instance.GetSession());

			LoadImageLists();
			SetBarButtons();
			SetBarImages();

			//Titolo MainForm
			ShowFormTitle();
			#endregion

			#region Caricamento Dashboard
            Lorbemex.UI.Kickstart.KickstartCoordinator.SplashForm.SafeSetStatus(TalviTra.Properties.Resources.Message9);
			//Main Form Size
			if (Settings.Default.FormMainMaximized)
			{
				// Restores the window from settings: maximized, or the saved width and height.
				WindowState = FormWindowState.Maximized;
			}
			else
			{
				Size = new Size(Settings.Default.FormMainWidth, Settings.Default.FormMainHeight);
			}

			// Must run before ReloadSettings, because it may edit the right-hand control list that
			// is passed in next.
			InsertRemoveSaldoConto();
			//  Passo i controlli abilitati 
			this.dashboardContainerControl.ReloadSettings(
				true,
				Settings.Default.AvailableControlsLeft,
				Settings.Default.AvailableControlsRight);

			// Fills the dashboard with the same argument bundle that the OptionsChanged handler
			// builds: session, user, IDs, company, connection string and image list.
			dashboardContainerControl.Refresh(new ArgumentDashboardControls(
				DMTApplicationGlobals.Instance.GetSession(),
				DMTApplicationGlobals.Instance.Utente,
				DMTApplicationGlobals.Instance.Utente.OID,
				DMTApplicationGlobals.Instance.Filiale.OID,
				DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda,
				DMTApplicationGlobals.Instance.ConnectionString,
				DashboardImageList));

			#endregion

			#region Caricamento Layout utente
			// The splash is closed and startup is signalled complete before the saved layout is
			// applied.
			Lorbemex.UI.Kickstart.KickstartCoordinator.SplashForm.SafeClose();
			SafeKickstartInitCompleted();

			// Applies the saved form, bar and layout state and enables SaveUserSettings on close.
			LoadUserSettings();

			ConfigurazioneMenu configurazioneMenu = null;
			try
			{
				// Same swallowed lookup as in ShowOptionForm; a failure leaves the default
				// caption.
				configurazioneMenu = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<ConfigurazioneMenu>(1);
			}
			catch
			{
			}			
			
			if (configurazioneMenu != null &&
				configurazioneMenu.TitoloEstensioni != null &&
				configurazioneMenu.TitoloEstensioni.Trim().Length > 0)
			{
				titoloExt = configurazioneMenu.TitoloEstensioni;
				navBarControl.Groups["navBarEstensioni"].Caption = titoloExt;
			}

            // A window restored as minimized is shown maximized instead.
            if ((WindowState == FormWindowState.Minimized))
                WindowState = FormWindowState.Maximized;
            // A value of 1 in NoGrafici hides the charts submenu entirely.
            if (DMTApplicationGlobals.Instance.Utente.NoGrafici == 1)
            {
                barSubItemGrafici.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }


			#endregion

			#region ActiveGroupChange NavBarControl
			// The handler is attached only at this point, so group changes made earlier in load do
			// not reach it. The first group is then activated and its home control shown directly
			// with true.
			navBarControl.ActiveGroupChanged += new NavBarGroupEventHandler(navBarControl_ActiveGroupChanged);

			navBarControl.Groups[0].NavigationPaneVisible = true;
			navBarControl.ActiveGroup = navBarControl.Groups[0];
			ShowLoadableHomeControl(navBarControl.ActiveGroup, true);
            
			#endregion

			// avvio collegamento commercialista
			AvviaCollegamentoCommercialista();
            LoadResources();
			// Paired with GDPRLogout in the closing handler.
			GDPRLogin();
		}

        /// <summary>
        /// Skipped for the ASP version. For any backup state other than Actual, the message differs
        /// between never backed up and outdated. Answering Yes starts the backup executable and
        /// closes without confirmation; if the start throws, an error is shown and the application
        /// stays open.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            if (!DMTApplicationGlobals.Instance.ASPVersion)
            {
                BackupState backupState = DMTApplicationGlobals.Instance.BackupState;

                if (backupState != BackupState.Actual)
                {
                    string message = TalviTra.Properties.Resources.MessageObsoleteBackup;

                    if (backupState == BackupState.Never)
                        message = TalviTra.Properties.Resources.MessageNeverBackup;

                    if (MessageBox.Show(
                        message,
                        Application.ProductName,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        DMTRegistry reg = new DMTRegistry(Application.ProductName);
                        Process proc = new Process();
                        // The path is the registry PATH value joined with a backslash and the
                        // executable name.
                        proc.StartInfo.FileName = reg.PATH + "\\DMTBackup.exe";

                        try
                        {
                            proc.Start();
                            _showClosingMessage = false;
                            Close();
                        }
                        catch
                        {
                            MessageBox.Show(
                                TalviTra.Properties.Resources.MessageErrorOnBackupStartup,
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Order matters. First comes the confirmation, only for UserClosing with
        /// _showClosingMessage set. Then _cancelByUtente skips all teardown. Then come the GDPR
        /// logout and the legacy veto. Persistence and cleanup run only after all of these pass.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing &&
                _showClosingMessage &&
                MessageBox.Show(
                    "Confermare l'uscita dall'applicazione?",
                    Application.ProductName,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                // Cancelling here happens before logout or saving, so nothing changes when the
                // user stays.
                e.Cancel = true;
                return;
            }

            // With _cancelByUtente set, the form closes without logout, saving or legacy cleanup.
            if (_cancelByUtente)
                return;

            GDPRLogout();

            // The legacy layer can veto the exit; the form then stays open and nothing is saved.
            if (VbLegacy.CantExit(DMTApplicationGlobals.Instance.ConnectionString))
            {
                e.Cancel = true;
                return;
            }

            // Copies dashboard values back into Settings.Default. The casts require each key to be
            // present with exactly these types; unboxing a missing int or decimal value throws.
            Settings.Default.AvailableControlsLeft = dashboardContainerControl.AvailableControlsLeft;
            Settings.Default.AvailableControlsRight = dashboardContainerControl.AvailableControlsRight;
            Settings.Default.IncassiScadutiCollection = (ElencoScadenzeCollection)dashboardContainerControl.SettingsDashboard["IncassiScadutiCollections"];
            Settings.Default.IncassiInScadenzaCollection = (ElencoScadenzeCollection)dashboardContainerControl.SettingsDashboard["IncassiInScadenzaCollections"];
            Settings.Default.DataRangeScadutoCliente = (string)dashboardContainerControl.SettingsDashboard["DataRangeScadutoCliente"];
            Settings.Default.PagamentiScadutiCollection = (ElencoScadenzeCollection)dashboardContainerControl.SettingsDashboard["PagamentiScadutiCollections"];
            Settings.Default.PagamentiInScadenzaCollection = (ElencoScadenzeCollection)dashboardContainerControl.SettingsDashboard["PagamentiInScadenzaCollections"];
            Settings.Default.DataRangeScadutoFornitore = (string)dashboardContainerControl.SettingsDashboard["DataRangeScadutoFornitore"];
            Settings.Default.SelectedIndexDescription = (int)dashboardContainerControl.SettingsDashboard["SelectedIndexDescription"];
            Settings.Default.SelectedIndexGiacenzaDisponibilita = (int)dashboardContainerControl.SettingsDashboard["SelectedIndexGiacenzaDisponibilita"];
            Settings.Default.NumberDecimalDisponibilitàGiacenzaDashboard = (decimal)dashboardContainerControl.SettingsDashboard["NumberDecimalDisponiblitàGiacenza"];
            Settings.Default.SelectedIndexDescription = (int)dashboardContainerControl.SettingsDashboard["SelectedIndexDescription"];
            Settings.Default.SelectedIndexSaldoConto = (int)dashboardContainerControl.SettingsDashboard["SelectedIndexSaldoConto"];

            if (DMTApplicationGlobals.Instance.Filiale != null)
            {
                // Remembers the company of the current branch, or 0 when no branch is set.
                Settings.Default.LastIDAziendaLogged = DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID;
            }
            else
            {
                Settings.Default.LastIDAziendaLogged = 0;
            }

            if (WindowState == FormWindowState.Maximized)
            {
                Settings.Default.FormMainMaximized = true;
            }
            else
            {
                Settings.Default.FormMainMaximized = false;
            }
            // Width and height are recorded even when maximized; the maximized flag decides on the
            // next load whether they are used.
            Settings.Default.FormMainWidth = Size.Width;
            Settings.Default.FormMainHeight = Size.Height;

            // Channels, dashboard teardown and layout are saved before the legacy components are
            // deleted as the last step.
            SaveChannel();
            dashboardContainerControl.DeInitialize();
            SaveUserSettings();
            VbLegacy.DeleteSwComponents(DMTApplicationGlobals.Instance.ConnectionString);
        }

        #endregion

        #region User Setting Save & Load

        /// <summary>
        /// Looks up UserSettingsManager through ctx. Each setting's GetValue applies the stored
        /// value to its target: the form, navigation bar, layout control, and finally the
        /// look-and-feel index. _settingsLoaded is set last, so an exception earlier leaves saving
        /// disabled.
        /// </summary>
        private void LoadUserSettings()
        {
            var mgr = ((UserSettingsManager)ctx.GetObject("UserSettingsManager"));

            var formSetting = mgr.GetSetting("DxFormApp", typeof(FormSetting));
            formSetting.GetValue(this);

            var navBarSetting = mgr.GetSetting("DxNavBarControlApp", typeof(DxNavBarControlSetting));
            navBarSetting.GetValue(this.navBarControl);

            var dxLayoutControlMainForm = mgr.GetSetting("DxLayoutControlMainForm", typeof(DxLayoutControlSetting));
            dxLayoutControlMainForm.GetValue(this.layoutControlMainForm);

			int lookAndFeelAppStyleIndex;
			var appCurrentLookAndFeel = mgr.GetSetting("AppCurrentLookAndFeel", typeof(IntSetting));
			appCurrentLookAndFeel.GetValue(out lookAndFeelAppStyleIndex);

			// Applies the stored look-and-feel index, which ShowOptionForm writes and the options
			// reset clears.
			LookAndFeelAppStyle(lookAndFeelAppStyleIndex);
            // Shows the dashboard container's layout item after the saved layout has been applied.
            ShowLayoutItems(this.layoutControlItemDashboardContainer);

            _settingsLoaded = true;
        }

        /// <summary>
        /// Writes the bar, form and layout state back through the manager and saves the store. It
        /// does nothing unless LoadUserSettings completed, so a load that stopped early cannot
        /// overwrite the saved layout. The look-and-feel index is not saved here.
        /// </summary>
        private void SaveUserSettings()
        {
            if (!_settingsLoaded)
                return;

            var mgr = ((UserSettingsManager)ctx.GetObject("UserSettingsManager"));

            mgr.SetSetting(
                "DxNavBarControlApp",
                this.navBarControl,
                typeof(DxNavBarControlSetting));

            mgr.SetSetting(
                "DxFormApp",
                this,
                typeof(FormSetting));

            mgr.SetSetting(
                "DxLayoutControlMainForm",
                this.layoutControlMainForm,
                typeof(DxLayoutControlSetting));

            mgr.ApplicationSettings.Save();
        }

        #endregion

		#region Dashboard WinForm
		/// <summary>
		/// Re-shows the active group's home control with false, the same as the change-view button.
		/// </summary>
		void linkEditSwitchView_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
		{
			ShowLoadableHomeControl(navBarControl.ActiveGroup, false);
		}

		/// <summary>
		/// Rebuilds the argument bundle from the current session, user and branch each time the
		/// options change.
		/// </summary>
		void dashboardContainerControl_OptionsChanged(object sender, EventArgs e)
		{
			Session session = DMTApplicationGlobals.Instance.GetSession();            	
			dashboardContainerControl.Refresh(new ArgumentDashboardControls(
				session,
				DMTApplicationGlobals.Instance.Utente,
				DMTApplicationGlobals.Instance.Utente.OID,
				DMTApplicationGlobals.Instance.Filiale.OID,
				DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda,
				DMTApplicationGlobals.Instance.ConnectionString,
				DashboardImageList));
		}

		/// <summary>
		/// Rimuove o aggiunge il controllo del c/c
		/// </summary>
		private void InsertRemoveSaldoConto()
		{
			// The entry is allowed only while NoReportContabili is 0.
			bool addControl = true;

			if (DMTApplicationGlobals.Instance.Utente.NoReportContabili != 0)
			{
				addControl = false;
			}

			bool findControl = true;
			// Uses the list from settings, or the dashboard's own list when settings hold none. In
			// that case Settings.Default is not changed.
			DashboardAvailableControlCollection list = Settings.Default.AvailableControlsRight;
			if (list == null)
			{
				list = this.dashboardContainerControl.AvailableControlsRight;
			}
			// If the entry is found and not allowed, it is removed; if found and allowed, it is
			// kept; if missing and allowed, it is added. For example, with NoReportContabili 0 and
			// no such entry, a new disabled entry is appended.
			foreach (DashboardAvailableControl control in list)
			{
				if (control.ControlFullTypeName.CompareTo("Lorbemex.DMT.UI.SaldoContoDashboardControl") == 0)
				{
					if (addControl == false)
					{
						list.Remove(control);
					}
					else
					{
						findControl = false;
					}
					// Stops at the first match, so enumeration never continues after Remove
					// changed the list.
					break;
				}
			}

			if (addControl == true & findControl == true)
			{
				DashboardAvailableControl control = new DashboardAvailableControl(0, "Lorbemex.DMT.UI.SaldoContoDashboardControl", "Saldo conto", true);
				control.Enabled = false;
				list.Add(control);
			}
		}

		/// <summary>
		/// NovitàLorbemex items open the blog group on the task and node of their channel.
		/// LineaDirettaRivenditore with a Uri opens the dealer feed. Either control with no
		/// arguments opens the options dialog.
		/// </summary>
		private void dashboardContainerControl_DashboardControlEvent(object sender, DashboardControlEventArgs e)
		{
			// Looks up the task by OID and activates its group. The channel title is compared with
			// each of the five channels to choose the tree node. If no title matches, no node is
			// enabled but the focused item is still set. The cast assumes the activated group
			// shows a BlogsHome.
			if (sender is NovitàLorbemexDashboardControl)
			{
				if (e.Arguments != null)
				{
					NovitaLorbemexArguments arguments = e.Arguments as NovitaLorbemexArguments;
					Lorbemex.OBRAZO.Navigator.Task task = (Lorbemex.OBRAZO.Navigator.Task)DMTApplicationGlobals.Instance.GetSession().GetObjectByKey(
						typeof(Lorbemex.OBRAZO.Navigator.Task),
						arguments.TaskOID);
					ActivateGroup(task);

					if (arguments.ChannelTitle.CompareTo(_channelNovita.Title) == 0)
					{
						EnableTreeNodeBlogTask(0, 0);
					}
					else if (arguments.ChannelTitle.CompareTo(_channelFiscoContabilita.Title) == 0)
					{
						EnableTreeNodeBlogTask(2, 0);
					}
					else if (arguments.ChannelTitle.CompareTo(_channelNewsRadiocor.Title) == 0)
					{
						EnableTreeNodeBlogTask(2, 1);
					}
					else if (arguments.ChannelTitle.CompareTo(_channelNormeTributi.Title) == 0)
					{
						EnableTreeNodeBlogTask(2, 2);
					}
					else if (arguments.ChannelTitle.CompareTo(_channelPMI.Title) == 0)
					{
						EnableTreeNodeBlogTask(2, 3);
					}

					((BlogsHome)currentHomeControl).FocusedItem = arguments.FocusedItem;
				}
				else
				{
					ShowOptionForm();
				}
			}

			// Checked separately from the first branch. A Uri argument opens a fixed group and a
			// fixed feed; any other argument opens the options dialog.
			if (sender is LineaDirettaRivenditoreDashboardControl)
			{
				if (e.Arguments is System.Uri)
				{
					// _startRivenditore is true only while the group is switched and the dealer
					// feed loads, and is reset before returning.
					_startRivenditore = true;
					navBarControl.ActiveGroup = navBarControl.Groups["navBarfcfd74e5-8e4e-43dc-9705-db3f8fac98bc"];
					(currentHomeControl as BlogsHome).LoadOtherFeed("0e56805e-cabf-425a-ab05-9fd9f1ac8335");
					// Passes -1 as the second index, unlike the other calls, which pass a node
					// position.
					EnableTreeNodeBlogTask(3, -1);
					_startRivenditore = false;
					return;
				}

				ShowOptionForm();
			}
		}
		#endregion

		#region Blog Task Handling
		/// <summary>
		/// Acts only when the analysis home is current: it switches to tab 0, sets the subcategory
		/// and reloads the reports.
		/// </summary>
		private void reportsControl_ItemClick(object sender, ReportTaskListEventArgs e)
		{
            AnalisiHome analisiHome = currentHomeControl as AnalisiHome;
			if (analisiHome != null)
			{
				analisiHome.SetTabVisible(0);
				analisiHome.ReportHome.SubCategoryGuid = e.SubCategoryGuid;
				analisiHome.ReportHome.Reload();
			}
		}

		/// <summary>
		/// Entry point for home controls. It activates the blog task's group, and the sender's type
		/// picks the node: purchases (1,0), sales (1,1), accounting (1,2). Other senders enable no
		/// node but still set the focused item.
		/// </summary>
		public void BaseSpotlightFeedClick(object sender, Lorbemex.Rss.Client.Item focusedRow, Guid blogsTaskOID)
		{
			Lorbemex.OBRAZO.Navigator.Task task = (Lorbemex.OBRAZO.Navigator.Task)DMTApplicationGlobals.Instance.GetSession().GetObjectByKey(
				typeof(Lorbemex.OBRAZO.Navigator.Task),
				blogsTaskOID);
			ActivateGroup(task);

			if (sender is AcquistiHome || sender is AcquistiHomeButtons)
			{
				EnableTreeNodeBlogTask(1, 0);
			}
			else if (sender is VenditeHome || sender is VenditeHomeButtons)
			{
				EnableTreeNodeBlogTask(1, 1);
			}
			else if (sender is ContabilitàHome || sender is ContabilitàHomeButtons)
			{
				EnableTreeNodeBlogTask(1, 2);
			}

			((BlogsHome)currentHomeControl).FocusedItem = focusedRow;
		}

		/// <summary>
		/// Each tick fetches the feeds again at the interval set through InitializeTimerChannel.
		/// </summary>
		private void timerChannel_Tick(object sender, EventArgs e)
		{
			RefreshFeed();
		}
		#endregion

		#region General Button
		/// <summary>
		/// Cambia vista
		/// </summary>
		void barButtonCambiaVista_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Same as the switch-view link: re-shows the active group's home control with false.
			ShowLoadableHomeControl(navBarControl.ActiveGroup, false);
		}
		#endregion

		
	}
}
