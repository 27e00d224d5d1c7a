/*
 * Event handlers for the main window. A successful asynchronous login starts a background refresh
 * of five RSS channels through the shared cookie container, and the completion handler publishes
 * each channel that updated into the dashboard settings. Toolbar, navigation bar and
 * tray-notification clicks are routed to home or find controls, legacy functions, or a
 * close-and-restart. State shared across handlers: _cookieContainer is filled by login and reused
 * by every channel update, currentHomeControl decides what a refresh redraws, and
 * _showClosingMessage is cleared before each programmatic Close that restarts or switches the
 * application. Task buttons resolve a Task by the Guid in the item Tag, activate its group, then
 * dispatch through TaskClicked or Home_FindTaskClicked.
 */
namespace TalviTra
{
    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraBars;
    using DevExpress.XtraNavBar;
    using Lorbemex.BackupScheduler;
    using Lorbemex.OBRAZO.Legacy;
    using Lorbemex.OBRAZO.Legacy.ReadOnly;
    using Lorbemex.OBRAZO.Navigator;
    using Lorbemex.OBRAZO.UI;
    using Lorbemex.OBRAZO.VisualBasic;
    using TalviTra.Controls;
    using Lorbemex.Rss.Client;
    using Lorbemex.UI.Kickstart;
    using System.Diagnostics;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Reflection;
    using Lorbemex.Provisioning;
    using Lorbemex.LorvaRex.Provisioning;
    using log4net;
    using DevExpress.XtraEditors;
    using TalviTra.Properties;
    using TalviTra.Scheduler;
    using System.Reflection.Emit;

    public partial class MainForm : KickstartMainForm,
        ISchedulerWindow
    {
        #region Login Webservice Events

        /// <summary>
        /// Runs when the credential send completes. On success it starts the channel refresh and
        /// gives the dashboard the same cookie container, so later dashboard requests carry the
        /// logged-in session. On failure it only logs and marks the form disconnected.
        /// </summary>
        private void loginNovita_SendCredentialsCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // RunWorkerAsync throws InvalidOperationException while the worker is running, so
                // a completion that arrives during a refresh is skipped rather than queued.
                if (!backgroundWorkerChannel.IsBusy)
                {
                    backgroundWorkerChannel.RunWorkerAsync();
                }
                dashboardContainerControl.SettingsDashboard["CookieContainer"] = _cookieContainer;
                IsConnected = true;
            }
            else
            {
                if (log.IsWarnEnabled)
                    log.Warn("Main(): WebService connection failed", e.Error);
                IsConnected = false;
            }
        }
        #endregion

        #region Update Rss Channels Events

        /// <summary>
        /// Runs on a worker thread, so it must not touch controls. The five updates run one after
        /// another with their configured addresses and the shared cookie container. The completion
        /// handler judges each result from the channel's LastException, not from the worker's
        /// e.Error.
        /// </summary>
        private void backgroundWorkerChannel_DoWork(object sender, DoWorkEventArgs e)
        {
            _channelNovita.Update(TalviTra.Properties.Settings.Default.BlogNovita, _cookieContainer);
            _channelFiscoContabilita.Update(TalviTra.Properties.Settings.Default.BlogFiscoContabilita, _cookieContainer);
            _channelNewsRadiocor.Update(TalviTra.Properties.Settings.Default.BlogNewsRadiocor, _cookieContainer);
            _channelNormeTributi.Update(TalviTra.Properties.Settings.Default.BlogNormeTributi, _cookieContainer);
            _channelPMI.Update(TalviTra.Properties.Settings.Default.BlogPMI, _cookieContainer);
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. Each channel is stored under its own
        /// SettingsDashboard key only when its LastException is null. One failing channel therefore
        /// does not block the others, and a failed channel leaves whatever was stored under its key
        /// before.
        /// </summary>
        private void backgroundWorkerChannel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The unread-feed notification is set up whenever BlogActive is set, before and
            // regardless of any channel failure.
            if (TalviTra.Properties.Settings.Default.BlogActive)
                this.InitializeUnreadFeedNotify();

            // Set by any failed channel; it stops the final refresh below.
            bool problemRss = false;
            if (_channelNovita.LastException == null)
            {
                dashboardContainerControl.SettingsDashboard["ChannelNovita"] = _channelNovita;
            }
            else
            {
                problemRss = true;
                if (log.IsWarnEnabled)
                    log.Warn("Main(): ChannelNovita update failed", _channelNovita.LastException);
            }
            if (_channelNormeTributi.LastException == null)
            {
                dashboardContainerControl.SettingsDashboard["ChannelNormeTributi"] = _channelNormeTributi;
            }
            else
            {
                problemRss = true;
                if (log.IsWarnEnabled)
                    log.Warn("Main(): ChannelNormeTributi update failed", _channelNormeTributi.LastException);
            }
            if (_channelNewsRadiocor.LastException == null)
            {
                dashboardContainerControl.SettingsDashboard["ChannelNewsRadiocor"] = _channelNewsRadiocor;
            }
            else
            {
                problemRss = true;
                if (log.IsWarnEnabled)
                    log.Warn("Main(): ChannelNewsRadiocor update failed", _channelNewsRadiocor.LastException);
            }
            if (_channelFiscoContabilita.LastException == null)
            {
                dashboardContainerControl.SettingsDashboard["ChannelFiscoContabilita"] = _channelFiscoContabilita;
            }
            else
            {
                problemRss = true;
                if (log.IsWarnEnabled)
                    log.Warn("Main(): ChannelFiscoContabilita update failed", _channelFiscoContabilita.LastException);
            }
            if (_channelPMI.LastException == null)
            {
                dashboardContainerControl.SettingsDashboard["ChannelPMI"] = _channelPMI;
            }
            else
            {
                problemRss = true;
                if (log.IsWarnEnabled)
                    log.Warn("Main(): ChannelPMI update failed", _channelPMI.LastException);
            }

            // One failure among the five skips both refreshes. For example, if four channels
            // succeed and PMI fails, four keys are updated but RefreshDashboard is not called, so
            // the new data appears only on a later refresh.
            if (problemRss)
                return;

            // currentHomeControl is null until a home control has been loaded.
            if (currentHomeControl != null)
            {
                currentHomeControl.Refresh();
            }
            RefreshDashboard();
        }

        #endregion

        #region Toolbar Events

        /// <summary>
        /// After confirmation, marks provisioning to run again from scratch, closes this form
        /// without the closing message, then starts the executable found under the installation
        /// PATH in the registry, passing the last user's name and transformed password.
        /// </summary>
        private void barButtonProvisioningExecuteFromScratch_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MessageBox.Show(this, "L'applicazione verrà chiusa e verranno ripristinate le condizioni per il primo avvio. Continuare?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // This runs before Close, so the restarted process finds the forced-restart state.
                ProvisioningSystem.ForceRestart(typeof(DMTProvisioningInfo));
                // Cleared before Close so that the close path skips its usual message.
                _showClosingMessage = false;

                this.Close();

                // Riavvia
                var reg = new DMTRegistry(Application.ProductName);
                Process app2 = new Process();
                app2.StartInfo.FileName = reg.PATH + @"\Lorbemex.exe";
                // The registry's stored password value goes through ComputeNewData before it is
                // placed in the /pwd argument.
                app2.StartInfo.Arguments = "/user:" + reg.LASTUSER + " /pwd:" + DMTApplicationGlobals.Instance.ComputeNewData(reg.LastUserPWD);
                // The instance controller is released before the new process starts, so the new
                // process is launched only after this instance has let go of it.
                Program.applicationInstanceController.Dispose();
                app2.Start();
            }
        }

        /// <summary>
        /// Runs only the "UpdateDatabaseAction" of "DbArea" in the provisioning wizard, owned by
        /// this window's handle, against the current connection string and catalog.
        /// </summary>
        private void barButtonOptionalUpgrades_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProvisioningSystem.ExecuteSingleActionWithWizardDialog(this.Handle, typeof(DMTProvisioningManager), typeof(DMTProvisioningInfo), "DbArea", "UpdateDatabaseAction", DMTApplicationGlobals.Instance.ConnectionString, DMTApplicationGlobals.Instance.InitialCatalog);
        }

        /// <summary>
        /// Any exception from Process.Start, such as no handler for the target, is swallowed and
        /// replaced by the caller's errorMessage in an error box.
        /// </summary>
        private void StartHelperProgram(string programName, string errorMessage)
        {
            try
            {
                Process.Start("www.solradex.com/teleassistenza/");
            }
            catch
            {
                MessageBox.Show(errorMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region NavBar Events

        /// <summary>
        /// A left click on a group caption reloads that group's home control even when the group is
        /// already active, a case in which ActiveGroupChanged is not raised. Clicks elsewhere in
        /// the control are ignored here.
        /// </summary>
        private void navBarControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var hi = (sender as NavBarControl).CalcHitInfo(new Point(e.X, e.Y));
                if (hi.InGroupCaption)
                {
                    ShowLoadableHomeControl(hi.Group, true);
                }
            }
        }

        /// <summary>
        /// Also raised by programmatic ActiveGroup assignments, as in barButtonHome and
        /// barButtonStampe, so those paths can load the home control through this handler too.
        /// </summary>
        private void navBarControl_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
            ShowLoadableHomeControl(e.Group, true);
        }
        #endregion

        #region Dashboard Buttons Events

        private void barButtonHome_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The item Tag holds a menu OID as text. new Guid throws FormatException for text that
            // is not a Guid, and a null Tag throws NullReferenceException.
            var menu = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Navigator.Menu>(new Guid(e.Item.Tag.ToString()));
            // Nav-bar group names are "navBar" plus the menu OID, which links each home button to
            // its group.
            var guid = "navBar" + menu.OID.ToString();
            // Assigning ActiveGroup raises ActiveGroupChanged. The explicit call below also covers
            // a group that is already active, where no change event is raised.
            if (navBarControl.ActiveGroup != navBarControl.Groups[guid])
                navBarControl.ActiveGroup = navBarControl.Groups[guid];
            ShowLoadableHomeControl(navBarControl.ActiveGroup, true);
        }

        /// <summary>
        /// Opens the find view for the task. While the handler is detached, any group switch done
        /// inside ActivateGroup does not reach navBarControl_ActiveGroupChanged, so no home control
        /// is loaded over the find control.
        /// </summary>
        private void barButtonTrova_ItemClick(object sender, ItemClickEventArgs e)
        {
            var task = (Lorbemex.OBRAZO.Navigator.Task)DMTApplicationGlobals.Instance.GetSession().GetObjectByKey(typeof(Lorbemex.OBRAZO.Navigator.Task), new Guid(e.Item.Tag.ToString()));
            
            // SE NON FACCIO QUESTO, I TASK NON ESEGUONO E VIENE VISUALIZZATA NELLA BARRA DEI MESSAGGI LA SCRITTA: 'No Valid MagicDB found..'.
            navBarControl.ActiveGroupChanged -= new NavBarGroupEventHandler(this.navBarControl_ActiveGroupChanged);
            ActivateGroup(task);
            Home_FindTaskClicked(sender, new TaskClickedEventArgs(task));
            navBarControl.ActiveGroupChanged += new NavBarGroupEventHandler(this.navBarControl_ActiveGroupChanged);
        }

        /// <summary>
        /// Unlike the find button, the change handler stays attached here, so the group switch can
        /// load the group's home control before TaskClicked runs the task.
        /// </summary>
        private void barButtonTask_ItemClick(object sender, ItemClickEventArgs e)
        {
            var task = (Lorbemex.OBRAZO.Navigator.Task)DMTApplicationGlobals.Instance.GetSession().GetObjectByKey(typeof(Lorbemex.OBRAZO.Navigator.Task), new Guid(e.Item.Tag.ToString()));
            ActivateGroup(task);
            TaskClicked(sender, new TaskClickedEventArgs(task));
        }

        /// <summary>
        /// The current branch OID is read before the picker opens because the picker changes the
        /// global Filiale. Cleanup and refresh run only on OK with a different OID. The title is
        /// refreshed in every case.
        /// </summary>
        private void barButtonApriFiliale_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentBranch = DMTApplicationGlobals.Instance.Filiale.OID;
            var form = new SelectFilialeForm();
            if (form.ShowDialog(this) == DialogResult.OK && currentBranch != DMTApplicationGlobals.Instance.Filiale.OID)
            {
                Control ctrl = null;
                // Controls.Find with searchAllChildren true walks the whole control tree, and the
                // first match is used.
                if (this.Controls.Find("EstensioniHome", true).GetLength(0) > 0)
                    ctrl = this.Controls.Find("EstensioniHome", true)[0];
                if (ctrl != null)
                    ((EstensioniHome)ctrl).Clean();
                ExecuteRefresh();
            }
            ShowFormTitle();
        }

        /// <summary>
        /// The login dialog is shown again after every continue, until the user cancels it or a
        /// login leads to the restart. A break inside the switch only leaves the switch and moves
        /// on to the restart steps.
        /// </summary>
        private void barButtonCambiaUtente_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MessageBox.Show("Cambiando utente l'applicazione verrà chiusa e riavviata. Continuare?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                return;
            var form = new LoginForm();
            while (form.ShowDialog(this) == DialogResult.OK)
            {
                DMTCredentialCheckStatus passwordChecked;
                // In the trusted (Windows) path, a TrustedLoginException is mapped to the
                // trusted-user-not-found status so that it shares that case's message.
                if (form.CheckTrusted)
                {
                    try
                    {
                        passwordChecked = DMTApplicationGlobals.Instance.CheckCredentials();
                    }
                    catch (DMTApplicationGlobals.TrustedLoginException)
                    {
                        passwordChecked = DMTCredentialCheckStatus.NotAuthentictedTrustedUserNotFound;
                    }
                }
                else
                {
                    passwordChecked = DMTApplicationGlobals.Instance.CheckCredentials(form.TextLogin, form.TextPwd);
                }
                switch (passwordChecked)
                {
                    case DMTCredentialCheckStatus.Authenticated:
                        // If the branch check fails, the branch picker opens. Cancel returns to
                        // the login dialog, and OK falls through to the restart.
                        if (!DMTApplicationGlobals.Instance.CheckFiliale(DMTApplicationGlobals.Instance.GetSession()))
                        {
                            SelectFilialeForm branchForm = new SelectFilialeForm();
                            if (branchForm.ShowDialog() == DialogResult.Cancel)
                                continue;
                        }
                        break;
                    case DMTCredentialCheckStatus.NotAuthenticated:
                        MessageBox.Show("Accesso negato, le credenziali inserite non sono valide.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                    case DMTCredentialCheckStatus.NotAuthentictedTrustedUserNotFound:
                        MessageBox.Show("Accesso negato, autenticazione tramite Windows non riuscita.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                    case DMTCredentialCheckStatus.BranchNotFound:
                        MessageBox.Show("L'utente non ha filiali associate.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                    // Both database-version statuses go on to the restart like Authenticated, with
                    // no message. UserActive reshows the login silently. A status not listed here
                    // also goes on to the restart.
                    case DMTCredentialCheckStatus.DBVersionLessThanClientVersion:
                        break;
                    case DMTCredentialCheckStatus.DBVersionGreaterThanClientVersion:
                        break;
                    case DMTCredentialCheckStatus.UserActive:
                        continue;
                }
                // Any exception while building the title is treated as a failed login: the error
                // is shown and logged, and the dialog is shown again.
                try
                {
                    ShowFormTitle();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Accesso negato, le credenziali inserite non sono valide!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (log.IsErrorEnabled)
                        log.Error("Main(): Login failed", ex);
                    continue;
                }
                // The saldo conto item and the dashboard settings, with the configured left and
                // right control lists, are updated before this form closes without the message and
                // the menu restarts.
                InsertRemoveSaldoConto();              
                dashboardContainerControl.ReloadSettings(true, TalviTra.Properties.Settings.Default.AvailableControlsLeft, TalviTra.Properties.Settings.Default.AvailableControlsRight);
                _showClosingMessage = false;

                this.Close();
                Program.RestartMenu();

                // Leaves the while loop; without it the login dialog would reappear after the
                // restart had been started.
                break;
            }
        }

        private void barButtoRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExecuteRefresh();
        }

        /// <summary>
        /// Shared by the refresh button and the branch change. The feed is refreshed first. The
        /// extension home is then cleaned, the custom task list in "navBarEstensioni" is refreshed,
        /// and only then is the extension view updated, so it draws from the refreshed list. The
        /// blog home refreshes itself; any other home refreshes the dashboard.
        /// </summary>
        private void ExecuteRefresh()
        {
            RefreshFeed();

            Control ctrl = null;
            if (this.Controls.Find("EstensioniHome", true).GetLength(0) > 0)
                ctrl = this.Controls.Find("EstensioniHome", true)[0];
            if (ctrl != null)
                ((EstensioniHome)ctrl).Clean();
            // Assumes the "navBarEstensioni" group exists and its container holds at least one
            // control; otherwise the lookup throws.
            if (((ContainerControl)navBarControl.Groups["navBarEstensioni"].ControlContainer).Controls[0] is GroupLinkCustomTasks)
                ((((GroupLinkCustomTasks)((ContainerControl)navBarControl.Groups["navBarEstensioni"].ControlContainer).Controls[0]))).Refresh();
            if (ctrl != null)
                ((EstensioniHome)ctrl).UpdateView();
            //Se sono in blog refresho la pagina
            if (currentHomeControl is BlogsHome)
            {
                ((Control)(currentHomeControl as BlogsHome)).Refresh();
            }
            else
            {
                RefreshDashboard(); 
            }
        }

        private void barButtonStampe_ItemClick(object sender, ItemClickEventArgs e)
        {
            var reportGroup = this.navBarControl.Groups["navBarf119cb18-a62a-46fe-92e5-eca8f7a61be1"]; // reportGuid è l'Oid della categoria TaskCategory "reports"
            // Assigning ActiveGroup can raise ActiveGroupChanged and load the home control before
            // the report list selects the report whose Guid is in the Tag.
            if (this.navBarControl.ActiveGroup != reportGroup)
                this.navBarControl.ActiveGroup = reportGroup;
            ((ReportTaskList)((ContainerControl)reportGroup.ControlContainer).Controls[0]).SetSelectedItem(new Guid(e.Item.Tag.ToString()));
        }

        private void barButtonPrinterConf_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new SelectObjectTypePriterForm();
            form.ShowDialog(this);
        }

        private void barButtonOpzioni_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowOptionForm();
        }

        private void barButtonModificaPassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new ChangePasswordForm();
            form.ShowDialog();
        }

        private void barButtonAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new AboutForm();
            form.ShowDialog();
        }

        private void barButtonEsci_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// On Yes, closes without the closing message and then starts the old menu process.
        /// </summary>
        private void barButtonSwitchMenu_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MessageBox.Show(Properties.Resources.Message10, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                _showClosingMessage = false;
                this.Close();
                StartOldMenuProcessAndExit();
            }
        }

        /// <summary>
        /// The help file path is the registry's installation PATH plus the file name from
        /// resources. Process.Start opens it with the program associated with its type.
        /// </summary>
        private void barButtonHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start(new DMTRegistry(Application.ProductName).PATH.ToString() + @"\" + Resources.IDS_HELPFILE);
        }

        private void barButtonSitoDMT_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start(Resources.IDS_SITO);
        }

        private void barButtonAggNovita_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start(Resources.IDS_SITO_AGG_E_NOVITA);
        }

        private void barButtonNuovaAzienda_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartFunction(60);
        }

        private void barButtonGestioneUtenti_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartFunction(3);
        }

        /// <summary>
        /// An error while opening is reported with the message below instead of being thrown.
        /// </summary>
        private void barButtonItemAssistenzaRemota_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.StartHelperProgram(TalviTra.Properties.Settings.Default.RemoteAssistenceProgramName, "Impossibile avviare il collegamento con l'assistenza remota");
        }

        /// <summary>
        /// Loads Funzione 282 and runs it through the legacy layer with no extra argument, unlike
        /// AvviaCollegamentoCommercialista, which passes "hide".
        /// </summary>
        private void barButtonItemCommercialista_ItemClick(object sender, ItemClickEventArgs e)
        {
            var funzione = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Funzione>(282);
            VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, funzione);
        }

        #endregion

        /// <summary>
        /// Dispatches a task click. When the sender is the custom task list, its selected tree node
        /// is captured and the extension home is cleaned and updated with that node. Then it runs
        /// the Task if present, else the bare Funzione, else reports an undefined task.
        /// </summary>
        private void TaskClicked(object sender, TaskClickedEventArgs e)
        {
            try
            {
                TreeNode treeNodeSelected = null;
                if (sender is GroupLinkCustomTasks)
                {
                    Control ctrlGroup = null;
                    if (this.Controls.Find("GroupLinkCustomTasks", true).GetLength(0) > 0)
                        ctrlGroup = this.Controls.Find("GroupLinkCustomTasks", true)[0];
                    if (ctrlGroup != null)
                        treeNodeSelected = ((GroupLinkCustomTasks)ctrlGroup).NodeSelected;

                    Control ctrl = null;
                    if (this.Controls.Find("EstensioniHome", true).GetLength(0) > 0)
                        ctrl = this.Controls.Find("EstensioniHome", true)[0];
                    if (ctrl != null)
                    {
                        ((EstensioniHome)ctrl).Clean();
                        ((EstensioniHome)ctrl).UpdateView(treeNodeSelected);
                    }
                }

                if (e.Task != null)
                {
                    // Idfunzione 0 marks a task without a legacy function. The message then shows
                    // "<Description> - funzione non definita", a blank line, "- Tipo di attività
                    // -" with one category per line, then "- Raggruppamento attività -" with one
                    // sub-category per line.
                    if (e.Task.Idfunzione == 0)
                    {
                        var sb = new StringBuilder();
                        sb.AppendFormat("{0} - funzione non definita\r\n", e.Task.Description);
                        sb.Append("\r\n");
                        sb.Append("- Tipo di attività -\r\n");
                        foreach (TaskCategory taskCategory in e.Task.TaskCategories)
                        {
                            sb.AppendFormat("{0}\r\n", taskCategory.Description);
                        }
                        sb.Append("\r\n");
                        sb.Append("- Raggruppamento attività -\r\n");
                        foreach (TaskSubCategory taskSubCategory in e.Task.TaskSubCategories)
                        {
                            sb.AppendFormat("{0}\r\n", taskSubCategory.Description);
                        }
                        sb.Append("\r\n");
                        MessageBox.Show(sb.ToString());
                    }
                    else
                    {
                        // If no Funzione exists for the id, nothing runs and no message is shown.
                        var funzione = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Funzione>(e.Task.Idfunzione);
                        if (funzione != null)
                        {
                            // The Default initial state runs the function without a
                            // TipoAnagrafica. In the other states, the listed task OIDs choose the
                            // registry filter, and every other task gets Tutte.
                            if (e.Task.FunctionInitialState == FunctionInitialState.Default)
                            {
                                VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, funzione);
                            }
                            //anagrafica aziendale
                            else if (e.Task.OID.Equals(new Guid("7d50d5cb-5d26-4d17-b6c8-cd666d06c3ac")) || e.Task.OID.Equals(new Guid("1083ba3b-8d4b-4137-8899-ff113fdebfaa")))
                            {
                                VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, funzione, TipoAnagrafica.Aziende);
                            }
                            //anagrafica clienti + fornitori
                            else if (e.Task.OID.Equals(new Guid("53affb97-542f-4465-84c3-609215d56ef4")) || e.Task.OID.Equals(new Guid("6f07e182-2a48-48a8-80e8-ee1eae2ce24e")))
                            {
                                VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, funzione, TipoAnagrafica.ClientiFornitori);
                            }
                            //anagrafica clienti
                            else if (e.Task.OID.Equals(new Guid("2e87a524-8a38-432c-89f3-8e9d7473ee9a")))
                            {
                                VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, funzione, TipoAnagrafica.Clienti);
                            }
                            else
                            {
                                VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, funzione, TipoAnagrafica.Tutte);
                            }
                        }
                    }
                }
                else if (e.Funzione != null)
                {
                    VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, e.Funzione);
                }
                else if (treeNodeSelected == null)
                {
                    MessageBox.Show("Task indefinito");
                }
            }
            catch (Exception ex)
            {
                // Any exception raised during dispatch, including from the legacy functions, is
                // shown as its message text only and is not logged.
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Loads the find control for the task and sets the label to "&lt;title&gt; -
        /// &lt;description&gt;". For example, with the title "Alfa [Sede]" and the task "Fatture",
        /// the label reads "Alfa [Sede] - Fatture".
        /// </summary>
        private void Home_FindTaskClicked(object sender, TaskClickedEventArgs e)
        {
            if (e.Task != null)
            {
                ShowLoadableFindControl(e.Task);
                labelControlDescription2.Text = String.Format("{0} - {1}", GetTitle(), e.Task.Description);
            }
            else
            {
                MessageBox.Show("Task indefinito");
            }
        }

        /// <summary>
        /// Acts only when the blog home is current. A null argument loads the fixed default feed
        /// id; otherwise the feed is chosen by the task OID text.
        /// </summary>
        private void blogTasksControl_TaskClicked(object sender, TaskClickedEventArgs e)
        {
            if (currentHomeControl is BlogsHome)
            {
                if (e == null)
                {
                    (currentHomeControl as BlogsHome).LoadOtherFeed("0e56805e-cabf-425a-ab05-9fd9f1ac8335");
                }
                else
                {
                    (currentHomeControl as BlogsHome).LoadOtherFeed(e.Task.OID.ToString());
                }
            }
        }

        /// <summary>
        /// ISchedulerWindow member that exposes this form itself as the native window object.
        /// </summary>
        public object NativeWindow
        {
            get { return this; }
        }

        /// <summary>
        /// Runs only when automatic start is enabled. The extra "hide" argument passed to the
        /// legacy function is the only difference from the toolbar button.
        /// </summary>
        private void AvviaCollegamentoCommercialista()
        {
            if (DMTApplicationGlobals.Instance.AvvioAutomaticoCommercialista)
            {
                const int IDFUNZIONE = 282;//funzione per comercialista
                var funzione = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Funzione>(IDFUNZIONE);
                VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, funzione, "hide");
            }
        }

        #region Novità eventi

        private void dashboardContainerControl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles a click on the tray notification. The Task is resolved by TaskOid and its group
        /// is activated. The channel title then selects the tree node indices: Novita (0,0),
        /// FiscoContabilita (2,0), NewsRadiocor (2,1), NormeTributi (2,2), PMI (2,3). CompareTo is
        /// culture-sensitive and case-sensitive; an unmatched title selects no node but still
        /// continues. The cast to BlogsHome that follows throws if the current home control is of
        /// another type.
        /// </summary>
        private void notifyUnreadFeedComponent_NotifyIconClicked(object sender, NotifyIconClickedEventArgs e)
        {
            var task = (Lorbemex.OBRAZO.Navigator.Task)DMTApplicationGlobals.Instance.GetSession().GetObjectByKey(typeof(Lorbemex.OBRAZO.Navigator.Task), e.TaskOid);
            ActivateGroup(task);
            if (e.TitoloCanale.CompareTo(_channelNovita.Title) == 0)
            {
                this.EnableTreeNodeBlogTask(0, 0);
            }
            else if (e.TitoloCanale.CompareTo(_channelFiscoContabilita.Title) == 0)
            {
                this.EnableTreeNodeBlogTask(2, 0);
            }
            else if (e.TitoloCanale.CompareTo(_channelNewsRadiocor.Title) == 0)
            {
                this.EnableTreeNodeBlogTask(2, 1);
            }
            else if (e.TitoloCanale.CompareTo(_channelNormeTributi.Title) == 0)
            {
                this.EnableTreeNodeBlogTask(2, 2);
            }
            else if (e.TitoloCanale.CompareTo(_channelPMI.Title) == 0)
            {
                this.EnableTreeNodeBlogTask(2, 3);

            }
            ((BlogsHome)currentHomeControl).FocusedItem = e.Elemento;
            // Shown only after the focused feed item has been set, so the window appears on the
            // selected item.
            PortaInPrimoPiano();
        }

        private void barButtonItemApri_ItemClick(object sender, ItemClickEventArgs e)
        {
            PortaInPrimoPiano();
        }

        /// <summary>
        /// Brings the window back from hidden or minimized. TopLevel is set only if it was false.
        /// Normal is applied only when minimized, so a maximized window stays maximized.
        /// </summary>
        private void PortaInPrimoPiano()
        {
            if (!this.TopLevel)
            {
                this.TopLevel = true;
            }
            this.Visible = true;
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// A negative branch OID means no branch is selected and gives "&lt;product&gt; - Nessuna
        /// filale selezionata". Otherwise the title is "&lt;company&gt; [&lt;branch&gt;]", for
        /// example "Alfa [Sede]".
        /// </summary>
        private string GetTitle()
        {
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
                return string.Format("{0} - Nessuna filale selezionata", Application.ProductName);
            return string.Format("{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione, DMTApplicationGlobals.Instance.Filiale.Descrizione);
        }

        private void barButtonElencoModuli_ItemClick(object sender, ItemClickEventArgs e)
        {
            var form = new ModulesForm();
            form.ShowDialog();
        }

        private void barLargeButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            MessageBox.Show(this, "DMT Professional v3.9 Candidate Release", "Candidate release", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void barButtonItemDDashboard_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartFunction(298);
        }

        private void barButtonItemTustenaCRM_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartFunction(299);
        }

        private void barButtonConservazione_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartFunction(295);
        }

        private void barButtonItemDorriNexAttivo_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartFunction(302);
        }

        private void barButtonItemDorriNexPassivo_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartFunction(303);
        }

        private void groupFindContainer_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Verifica che il modulo di Gestione privacy sia stato abilitato e che ci siano delle licenze
        /// </summary>
        private bool GDPRModuleEnabled()
        {
            SqlConnection conn = new SqlConnection(DMTApplicationGlobals.Instance.ConnectionString);

            bool activeEyes = false;
            try
            {
                conn.Open();

                // ExecuteScalar returns null when no row matches. The > 0 filter excludes NULL
                // counts, so a non-null result means at least one licensed row.
                using (SqlCommand cmd = new SqlCommand("SELECT NumeroLicenze FROM ComponenteSwAbilitata WHERE NomeCompSW = 'MODGDPR_' " + "AND NumeroLicenze > 0", conn))
                    if (cmd.ExecuteScalar() != null)
                        activeEyes = true;

                // Il componente è attivato ma è scaduto
                using (SqlCommand cmd = new SqlCommand("SELECT NumeroLicenze FROM ComponenteSwAbilitata WHERE NomeCompSW = 'MODNOTS_' " + "AND NumeroLicenze = 0", conn))
                    if (cmd.ExecuteScalar() != null)
                        activeEyes = activeEyes == true;

            }
            catch (Exception ex)
            {
                var err = ex.Message;
            }
            finally
            {
                conn.Close();
            }

            return activeEyes;
        }
        #endregion
    }

}
