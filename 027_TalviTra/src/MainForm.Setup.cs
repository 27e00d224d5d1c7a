/*
 * Builds and wires the main window of the application. The constructor drives start-up through a
 * splash screen, settings, the dashboard, the news feed channels and their refresh timer, and the
 * menu localizers. NavBarControlInit turns the menu categories loaded through an XPO session into
 * navigation bar groups, each hosting a task control whose click events come back to this form,
 * and then appends an extensions group. The Show*Control methods create each content control once,
 * cache it in menuControls under its type name, and on later calls reuse it, resize it and make it
 * the current home control. Setting values are copied into the dashboard's settings collection
 * during construction.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.Xpo;
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.Navigator;
using Lorbemex.OBRAZO.UI;
using TalviTra.Properties;
using TalviTra.UserSettings;
using Lorbemex.Rss.Client;
using Lorbemex.UI.Kickstart;
using Spring.Context;
using Spring.Context.Support;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

using DataSet = System.Data.DataSet;
using ProgressBar = System.Windows.Forms.ProgressBar;
using Timer = System.Windows.Forms.Timer;

namespace TalviTra
{
    public partial class MainForm : KickstartMainForm, TalviTra.Scheduler.ISchedulerWindow
    {
        /// <summary>
        /// Raised only through OnReloadUserSettingsEvent, which is private, so only this form can
        /// fire it.
        /// </summary>
        public event EventHandler ReloadUserSettingsEvent;
        /// <summary>
        /// Raised by OnSchedulerNavBarLoad, which is public as part of the scheduler window
        /// interface, so other objects can trigger it.
        /// </summary>
        public event EventHandler SchedulerNavBarLoad;

        /// <summary>
        /// Starts as true. The IsConnected property reads and writes it with no side effects.
        /// </summary>
        private bool _isConnected = true;
        private bool _showClosingMessage = true;
        /// <summary>
        /// Fetched when the form instance is created, before the constructor body runs, because
        /// field initializers execute first. Inside ShowHomeControl and ShowOtherControl, the ctx
        /// parameters hide this field.
        /// </summary>
        Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();

        #region implementazione interfaccia scheduler
        public void OnSchedulerNavBarLoad(EventArgs e)
        {
            // The delegate is copied to a local before the null check. A handler removed between
            // the check and the call then cannot leave a null reference to invoke.
            var handler = SchedulerNavBarLoad;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        public void SetTitleView(string title)
        {
            // Shows the given title in the description label, which the constructor gives a bold
            // font.
            labelControlDescription.Text = title;
        }

        #endregion

        #region eventi invocation

        /// <summary>
        /// Fires ReloadUserSettingsEvent with this form as sender. It does nothing when no handler
        /// is attached.
        /// </summary>
        private void OnReloadUserSettingsEvent(EventArgs e)
        {
            var handler = ReloadUserSettingsEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// Read-only views of the feed channel fields. InitializeDashboard copies these values into
        /// the dashboard settings under keys with the same names.
        /// </summary>
        public Lorbemex.Rss.Client.Channel ChannelNormeTributi
        {
            get { return _channelNormeTributi; }
        }
        public Lorbemex.Rss.Client.Channel ChannelNewsRadiocor
        {
            get { return _channelNewsRadiocor; }
        }
        public Lorbemex.Rss.Client.Channel ChannelFiscoContabilita
        {
            get { return _channelFiscoContabilita; }
        }
        public Lorbemex.Rss.Client.Channel ChannelNovita
        {
            get { return _channelNovita; }
        }
        public Lorbemex.Rss.Client.Channel ChannelPMI
        {
            get { return _channelPMI; }
        }

        public bool IsConnected
        {
            get { return _isConnected; }
            set { _isConnected = value; }
        }
        public bool StartRivenditore
        {
            get { return _startRivenditore; }
        }

        /// <summary>
        /// Reads BackgroundWorker.IsBusy on each call, so the result reflects the worker's current
        /// state rather than a stored flag.
        /// </summary>
        public bool IsBusyBackgroundworkerChannel
        {
            get
            {
                return backgroundWorkerChannel.IsBusy;
            }
        }
        #endregion


        /// <summary>
        /// Start-up order matters here. The splash exists before any status text is sent.
        /// InitializeComponent creates the designer controls before anything touches them.
        /// InitializeDashboard reads the channel properties before LoadChannel runs and before the
        /// feed timer is configured.
        /// </summary>
        public MainForm()
        {
            // Set before InitializeComponent, so it is already in place when the designer creates
            // any DevExpress popup editor.
            DevExpress.XtraEditors.Popup.SimplePopupBaseForm.ForceRemotingCompatibilityMode = true;

            // The settings manager comes from the Spring context by object name. It receives the
            // application's default settings instance before any other start-up step.
            UserSettingsManager mySettings = (UserSettingsManager)ContextRegistry.GetContext().GetObject("UserSettingsManager");
            mySettings.ApplicationSettings = TalviTra.Properties.Settings.Default;

            // Created first so the SafeSetStatus calls below have a splash form whose status text
            // they can update.
            this.EnsureSplashCreated();

            // imposta la finestra di Splash  
            KickstartCoordinator.SplashForm.SafeSetStatus("Caricamento componenti...");
            this.InitializeComponent();

            // Assigned after InitializeComponent, so it replaces whatever font the designer gave
            // the label.
            labelControlDescription.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);


            KickstartCoordinator.SplashForm.SafeSetStatus("Configurazione iniziale...");
            // aggiorna automaticamente i feed collegati alle notizie lette al tempo specificato
            this.InitializeBackgroundWorkerChannel();


            KickstartCoordinator.SplashForm.SafeSetStatus("Configurazione iniziale dashboard...");

            // inizializza i parametri del componente dashboard
            this.InitializeDashboard();

            // carico i feed che mi dicono le novità, i contenuti delle news su feed isc e quelli su radiocor
            this.LoadChannel();

            // inizializza il timer che scaricherà gli aggiornamenti dei feed di news
            this.InitializeTimerChannel();

            // Made visible in code regardless of the designer setting.
            barButtonElencoModuli.Visibility = BarItemVisibility.Always;
            //la form specifica l'icona da mostrare
            this.Icon = TalviTra.Properties.Resources.IDI_DMT;
            // The higher index is removed first. Removing 6 first would shift the link at 7 down
            // to 6, and the second call would then drop a different link.
            mnuStrumenti.LinksPersistInfo.RemoveAt(7);
            mnuStrumenti.LinksPersistInfo.RemoveAt(6);

            // The provisioning button becomes visible only when
            // DMTApplicationGlobals.Instance.ASPVersion is true. Otherwise it keeps its designer
            // visibility.
            if (DMTApplicationGlobals.Instance.ASPVersion)
            {
                barButtonProvisioningExecuteFromScratch.Visibility = BarItemVisibility.Always;
            }

            notifyUnreadFeedComponent.Icon = TalviTra.Properties.Resources.IDI_DMT;

            // This is the cache the Show*Control methods read and fill, so it must exist before
            // any of them runs. It starts empty, so the first request for each control type
            // creates that control.
            menuControls = new Dictionary<string, TalviTra.Controls.IMenuLoadableControl>();

            // Sets up the localizers for the DevExpress grid, nav bar, bar and editor controls
            // near the end of construction, after InitializeComponent.
            InternalGridLocalizer.Init();
            InternalNavBarLocalizer.Init();
            InternalBarLocalizer.Init();
            InternalEditorLocalizer.Init();

            // The unread-feed notifier takes its title from Application.ProductName, which comes
            // from the assembly's product metadata.
            notifyUnreadFeedComponent.Titolo = Application.ProductName;
        }

        /// <summary>
        /// Loads the resources assembly from the start-up folder by path, finds the named type, and
        /// creates an instance through its public parameterless constructor. It then calls the
        /// parameterless LeggiDati method by reflection. Every exception is caught and its message
        /// is only copied into a local. A missing assembly, type or method therefore leaves
        /// start-up running with nothing loaded.
        /// </summary>
        private void LoadResources()
        {
            try
            {
                // Assembly refere a Lorbemex.DMT.Resources
                Assembly assembly = Assembly.LoadFrom(Application.StartupPath + @"\Lorbemex.DMT.Resources.dll");

                // Ricavo il metodo della funzione
             Type aType = assembly.GetType("Lorbemex.DMT.Resources.ElaborazioneDati");
                // GetMethod returns null when there is no public method with that name. The Invoke
                // below then throws, and the general catch absorbs it. A null aType likewise ends
                // in the general catch.
                MethodInfo Metodo = aType.GetMethod("LeggiDati");

                // Creo una nuova instanza dell'oggetto
                object  ElabDati = Activator.CreateInstance(aType);

                // A null argument array is what Invoke accepts for a method that takes no
                // parameters.
                object[]  Params = null;
                
                // invoco il metodo
                Metodo.Invoke(ElabDati, Params);
            }
            catch (System.IO.FileLoadException exc) { string e = exc.Message; }
            catch (System.IO.FileNotFoundException exc) { string e = exc.Message; }
            catch (System.ArgumentNullException exc) { string e = exc.Message; }
            catch (Exception exc) { string e= exc.Message; }
        }

        private void InitializeUnreadFeedNotify()
        {
            // Only the channel held in _channelNovita is watched for unread items. The check
            // interval comes from the InvervalloNotificaFeedNonLetti setting.
            List<Channel> channels = new List<Channel>();
            channels.Add(_channelNovita);

            // imposta il componente di notifica dei feed non letti
            notifyUnreadFeedComponent.StartTimer(channels, TalviTra.Properties.Settings.Default.InvervalloNotificaFeedNonLetti);
        }

        private void InitializeTimerChannel()
        {
            // The feed timer runs only when blogs are active and the interval is greater than zero; a
            // zero or negative interval setting disables it. WinForms Timer rejects an interval of 0 when
            // it is assigned, which would throw here.
            if ((!TalviTra.Properties.Settings.Default.BlogActive) || (TalviTra.Properties.Settings.Default.TimerUpdateFeed <= 0))
            {
                timerChannel.Enabled = false;
            }
            else
            {
                timerChannel.Enabled = true;
                // Interval is in milliseconds. For example, a TimerUpdateFeed of 60000 gives one
                // tick per minute, while 0 or a false BlogActive leaves the timer off.
                timerChannel.Interval = TalviTra.Properties.Settings.Default.TimerUpdateFeed;
            }
        }

        /// <summary>
        /// Subscribes to the dashboard event, fills the available controls and images, and then
        /// loads a flat settings collection. That collection holds setting values under fixed
        /// string keys, the five channel objects, a null placeholder for each channel items key,
        /// and the company id last. The keys are plain strings, so any rename must match wherever
        /// they are read.
        /// </summary>
        private void InitializeDashboard() 
        {
            dashboardContainerControl.DashboardControlEvent += new Lorbemex.OBRAZO.UI.DashboardControlEventHandler(dashboardContainerControl_DashboardControlEvent);

            // imposto il logo del componente
            dashboardContainerControl.LogoImage = TalviTra.Properties.Resources.IDB_PAYOFF;

            // carico i controlli del dashboard
            LoadDefaultDashboardAvaiableControls();

            // imposto l'immagine di elaborazione in corso
            Icon workingIcon = new Icon(Resources.IDI_REFRESH_PERFORM, 16, 16);
            // The icon resource is requested at 16x16 and converted to a bitmap for WorkingImage.
            dashboardContainerControl.WorkingImage = workingIcon.ToBitmap();
 
            // carico le impostazioni di dashboard scadenze
            dashboardContainerControl.SettingsDashboard.Add("IncassiScadutiCollections", Settings.Default.IncassiScadutiCollection);
            dashboardContainerControl.SettingsDashboard.Add("IncassiInScadenzaCollections", Settings.Default.IncassiInScadenzaCollection);
            dashboardContainerControl.SettingsDashboard.Add("DataRangeScadutoCliente", Settings.Default.DataRangeScadutoCliente);

            // carico le impostazioni di dashboard scadenze
            dashboardContainerControl.SettingsDashboard.Add("PagamentiScadutiCollections", Settings.Default.PagamentiScadutiCollection);
            dashboardContainerControl.SettingsDashboard.Add("PagamentiInScadenzaCollections", Settings.Default.PagamentiInScadenzaCollection);
            dashboardContainerControl.SettingsDashboard.Add("DataRangeScadutoFornitore", Settings.Default.DataRangeScadutoFornitore);
            dashboardContainerControl.SettingsDashboard.Add("SelectedIndexSaldoConto", Settings.Default.SelectedIndexSaldoConto);

            // carico le impostazioni di dashboard conto corrente
            dashboardContainerControl.SettingsDashboard.Add("SelectedIndexDescription", Settings.Default.SelectedIndexDescription);

            // carico le impostazioni disponibilita e giacenza prodotto
            dashboardContainerControl.SettingsDashboard.Add("SelectedIndexGiacenzaDisponibilita", Settings.Default.SelectedIndexGiacenzaDisponibilita);
            dashboardContainerControl.SettingsDashboard.Add("NumberDecimalDisponiblitàGiacenza", Settings.Default.NumberDecimalDisponibilitàGiacenzaDashboard);
            dashboardContainerControl.SettingsDashboard.Add("IconaFormSelezioneArticoli", Resources.IDI_DMT);

            // Stays null when the menu configuration cannot be read, and that null is still added
            // under UrlRivenditore.
            Uri urlPerRivenditore = null;
            
            // ripesco la configurazione del sito dove sono presenti le icone
            ConfigurazioneMenu cfgMenu = null;
            try
            {
                // Reads the menu configuration with key 1. Any exception is swallowed and leaves
                // cfgMenu null.
                cfgMenu = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<ConfigurazioneMenu>(1);
            }
            catch { }

            if (cfgMenu != null)
            {
                // URLMenu is passed on as is, even when it is null.
                urlPerRivenditore = cfgMenu.URLMenu;
            }

             dashboardContainerControl.SettingsDashboard.Add("UrlRivenditore", urlPerRivenditore);

            // carico le impostazioni del blog
            dashboardContainerControl.SettingsDashboard.Add("BlogActive", Settings.Default.BlogActive);
            // These read the public channel properties, so they store whatever the channel fields
            // hold at this point in start-up.
            dashboardContainerControl.SettingsDashboard.Add("ChannelNovita", ChannelNovita);
            dashboardContainerControl.SettingsDashboard.Add("ChannelPMI", ChannelPMI);
            dashboardContainerControl.SettingsDashboard.Add("ChannelNormeTributi", ChannelNormeTributi);
            dashboardContainerControl.SettingsDashboard.Add("ChannelNewsRadiocor", ChannelNewsRadiocor);
            dashboardContainerControl.SettingsDashboard.Add("ChannelFiscoContabilita", ChannelFiscoContabilita);


            // Each items key is present from the start, with a null value.
            dashboardContainerControl.SettingsDashboard.Add("ChannelNovitaItems", null);
            dashboardContainerControl.SettingsDashboard.Add("ChannelPMIItems", null);
            dashboardContainerControl.SettingsDashboard.Add("ChannelNormeTributiItems", null);
            dashboardContainerControl.SettingsDashboard.Add("ChannelNewsRadiocorItems", null);
            dashboardContainerControl.SettingsDashboard.Add("ChannelFiscoContabilitaItems", null);

            dashboardContainerControl.SettingsDashboard.Add("IconBlogDisable", GetIcon32x32("IDI_INTERNET_CONNECTED"));

            // infine, carico l'id dell'azienda che mi servira per trovare le scadenze cliente e scadenze fornitore
            dashboardContainerControl.SettingsDashboard.Add("IDAzienda", TalviTra.Properties.Settings.Default.LastIDAziendaLogged);
        }

        /// <summary>
        /// Clears both lists first, so calling this again does not duplicate entries. The left list
        /// always gets the same three entries. The right list depends on NoReportContabili: 0 gives
        /// three entries. Any other value drops SaldoContoDashboardControl and keeps the other two
        /// with their ids 0 and 2, so id 1 is then absent. Blog-related entries pass BlogActive as
        /// their last argument instead of true.
        /// </summary>
        private void LoadDefaultDashboardAvaiableControls()
        {
            bool reportContabileAvaiable = true;

            //se non sto utilizzando i report contabili, imposto la possibilità di reportContabile a false
            if (DMTApplicationGlobals.Instance.Utente.NoReportContabili != 0)
                reportContabileAvaiable = false;

            // questi sono sempre disponibili nei dashboard
            dashboardContainerControl.AvailableControlsRight.Clear();
            dashboardContainerControl.AvailableControlsLeft.Clear();

            // carico solo i controlli che posso utilizzare
            dashboardContainerControl.AvailableControlsLeft.Add(new DashboardAvailableControl(0, "Lorbemex.DMT.UI.ScadutoClienteDashboardControl", "Scadenze Clienti", true));
            dashboardContainerControl.AvailableControlsLeft.Add(new DashboardAvailableControl(1, "Lorbemex.DMT.UI.ScadutoFornitoreDashboardControl", "Scadenze Fornitori", true));
            dashboardContainerControl.AvailableControlsLeft.Add(new DashboardAvailableControl(2, "Lorbemex.DMT.UI.NovitàLorbemexDashboardControl", "Novità", Settings.Default.BlogActive));

            // carico solo i controlli che posso utilizzare
            if (reportContabileAvaiable)
            {
                dashboardContainerControl.AvailableControlsRight.Add(new DashboardAvailableControl(0, "Lorbemex.DMT.UI.SaldoContoDashboardControl", "Saldo conto", true));
                dashboardContainerControl.AvailableControlsRight.Add(new DashboardAvailableControl(1, "Lorbemex.DMT.UI.DisponibilitàGiacenzaProdottoDashboardControl", "Giacenza/disponibilità prodotto", true));
                dashboardContainerControl.AvailableControlsRight.Add(new DashboardAvailableControl(2, "Lorbemex.DMT.UI.LineaDirettaRivenditoreDashboardControl", "Linea diretta con il tuo rivenditore", Settings.Default.BlogActive));
            }
            else
            {
                // carico solo i controlli che posso utilizzare
                dashboardContainerControl.AvailableControlsRight.Add(new DashboardAvailableControl(0, "Lorbemex.DMT.UI.DisponibilitàGiacenzaProdottoDashboardControl", "Giacenza/disponibilità prodotto", true));
                dashboardContainerControl.AvailableControlsRight.Add(new DashboardAvailableControl(2, "Lorbemex.DMT.UI.LineaDirettaRivenditoreDashboardControl", "Linea diretta con il tuo rivenditore", Settings.Default.BlogActive));
            }
        }

        /// <summary>
        /// Builds the navigation bar from the Navigator Menu objects in the given session, ordered
        /// by ascending Position. Every category's icon is registered in both image lists, keyed by
        /// resource name. Every category except one excluded GUID becomes a group with its own
        /// control container, and its GUID picks the content: a report list, an empty scheduler
        /// group, a blog task list or the generic task list. The extensions group is appended after
        /// all categories.
        /// </summary>
        private void NavBarControlInit(DevExpress.Xpo.Session session)
        {
            // categorie di task
            TaskCategory commandsHomePageTaskCategory = (TaskCategory)session.GetObjectByKey(typeof(TaskCategory), new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            TaskCategory commandsFindPageTaskCategory = (TaskCategory)session.GetObjectByKey(typeof(TaskCategory), new Guid("372ccc71-6c59-4102-8de8-55256ee9bf4b"));

            // categorie di menu navbar
            //    c25e97bb-4b68-46d1-8608-903511073fe5 - link to site group
            //    f119cb18-a62a-46fe-92e5-eca8f7a61be1 - reports group
            //    372ccc71-6c59-4102-8de8-55256ee9bf4b - find records group. This is generic group, but groups with these properties are customized with special code too
            //    92add16f-171e-4690-bee5-f42a3f3a618e - analisi group
            XPCollection menuCategories = new XPCollection(session, typeof(Lorbemex.OBRAZO.Navigator.Menu));
            // The sorting is added before the collection is read, so the groups follow ascending
            // Position.
            menuCategories.Sorting.Add(new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending));
            for (int i = 0; i < menuCategories.Count; i++)
            {
                Lorbemex.OBRAZO.Navigator.Menu menuCategory = (Lorbemex.OBRAZO.Navigator.Menu)menuCategories[i];

                // Images are keyed by resource name, so categories sharing an icon register it
                // only once. The excluded category's icon is still added.
                if (!this.LargeImageList.Images.ContainsKey(menuCategory.ImageResourceName))
                {
                    this.LargeImageList.Images.Add(menuCategory.ImageResourceName, this.GetIcon24x24(menuCategory.ImageResourceName));
                }
                if (!this.SmallImageList.Images.ContainsKey(menuCategory.ImageResourceName))
                {
                    this.SmallImageList.Images.Add(menuCategory.ImageResourceName, this.GetIcon16x16(menuCategory.ImageResourceName));
                }

                // escludo Preferiti
                if (menuCategory.OID.CompareTo(new Guid("8DAD637E-DFFA-4FA9-A1E5-42AF3B6E61ED")) != 0)
                {
                    NavBarGroup groupNavigation = new NavBarGroup(menuCategory.Description);
                    groupNavigation.Expanded = true;
                    groupNavigation.GroupCaptionUseImage = NavBarImage.Small;
                    groupNavigation.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.CollapsedIconWithText;
                    // Indices are looked up by key, so they stay correct whatever order the images
                    // were added in.
                    groupNavigation.LargeImageIndex = this.LargeImageList.Images.IndexOfKey(menuCategory.ImageResourceName);
                    // Embedding the category OID gives each group a distinct name.
                    groupNavigation.Name = "navBar" + menuCategory.OID.ToString();
                    groupNavigation.SmallImageIndex = this.SmallImageList.Images.IndexOfKey(menuCategory.ImageResourceName);

                    NavBarGroupControlContainer navBarGroupControlContainer = new NavBarGroupControlContainer();
                    // The container becomes a child of the nav bar before it is assigned to the
                    // group.
                    this.navBarControl.Controls.Add(navBarGroupControlContainer);

                    groupNavigation.ControlContainer = navBarGroupControlContainer;

                    //----------------------------------------------------------------------------------
                    // inserisco le corrette immagini nel task (da usare in DMT_Browser -> GroupLinkTask)
                    //----------------------------------------------------------------------------------
                    foreach (Lorbemex.OBRAZO.Navigator.Task aTask in menuCategory.Tasks)
                    {
                        // Every task of each included category gets a 16x16 bitmap, including
                        // tasks of the report, scheduler and blog categories.
                        Icon taskIcon = this.GetIcon16x16(aTask.ImageResourceName);
                        Bitmap currTaskBmp = taskIcon.ToBitmap();

                        aTask.Image = currTaskBmp;
                    }
                    //----------------------------------------------------------------------------------

                    if (menuCategory.OID.Equals(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1")))
                    {
                        // inizializzo questa categoria di menu per i report come un controllo a parte,
                        // i report non vengono visualizzati in Home (come le analisi)

                        // qui visualizzo la lista dei report

                        TalviTra.Controls.ReportTaskList reportsControl = new TalviTra.Controls.ReportTaskList();
                        // Layout stays suspended while the control is docked, wired and added. It
                        // resumes only after the group has been added to the bar.
                        reportsControl.SuspendLayout();
                        reportsControl.Dock = DockStyle.Fill;
                        reportsControl.ReportItemClick += new TalviTra.Controls.AnalysisTaskListEventHandler(reportsControl_ItemClick);
                        reportsControl.ChartItemClick += new TalviTra.Controls.AnalysisTaskListEventHandler(reportsControl_ChartItemClick);

                        navBarGroupControlContainer.Controls.Add(reportsControl);

                        navBarControl.Groups.Add(groupNavigation);
                        reportsControl.ResumeLayout(false);
                    }
                    else if (menuCategory.OID.Equals(new Guid("92add16f-171e-4690-bee5-f42a3f3a618e")))
                    {
                        // scheduler
                        navBarControl.Groups.Add(groupNavigation);
                    }

                    else if (menuCategory.OID.Equals(new Guid("fcfd74e5-8e4e-43dc-9705-db3f8fac98bc")))
                    {
                        // The blog control is always created and placed in the container. The
                        // group itself joins the bar only when BlogActive is true.
                        TalviTra.Controls.GruopLinkTaskBlogs blogTasksControl = new TalviTra.Controls.GruopLinkTaskBlogs();
                        blogTasksControl.SuspendLayout();
                        blogTasksControl.Dock = DockStyle.Fill;
                        blogTasksControl.TaskClicked += new TaskClickedEventHandler(blogTasksControl_TaskClicked);

                        navBarGroupControlContainer.Controls.Add(blogTasksControl);

                        if (Settings.Default.BlogActive)
                        {
                            navBarControl.Groups.Add(groupNavigation);
                        }

                        // navBarGroupBlog is set whether or not the group was added to the bar.
                        navBarGroupBlog = groupNavigation;

                        blogTasksControl.ResumeLayout(false);
                    }
                    else
                    {
                        // Generic categories get a GroupLinkTask initialised from the category.
                        // Both its task clicks and its find-task clicks are routed to this form.
                        TalviTra.Controls.GroupLinkTask navBarGroupContainer = new TalviTra.Controls.GroupLinkTask();
                        navBarGroupContainer.FindTaskClicked += new TaskClickedEventHandler(Home_FindTaskClicked);
                        navBarGroupContainer.SuspendLayout();
                        navBarGroupContainer.Dock = System.Windows.Forms.DockStyle.Fill;
                        navBarGroupContainer.Initialize(menuCategory);
                        navBarGroupContainer.TaskClicked += new TaskClickedEventHandler(TaskClicked);

                        // devo leggere i tasks dalla cartella Menu specificata
                        menuCategory.Tasks.Sorting.Add(new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending));
                        // The find grid shows only the tasks whose Description starts with "Trova
                        // " followed by anything, for example "Trova clienti".
                        XPCollection<Task> findTasks = new XPCollection<Task>(menuCategory.Tasks, DevExpress.Data.Filtering.CriteriaOperator.Parse("Description LIKE 'Trova %'"));
                        navBarGroupContainer.FindGrid.DataSource = findTasks;


                        navBarGroupControlContainer.Controls.Add(navBarGroupContainer);

                        navBarControl.Groups.Add(groupNavigation);
                        navBarGroupContainer.ResumeLayout(false);
                    }
                }
            }

            // carico tutti i menu relativi alle estensioni
            NavBarGroupEstensioniInit();
        }

        private void reportsControl_ChartItemClick(object sender, Controls.ReportTaskListEventArgs e)
        {
            // Acts only when the current home control is an AnalisiHome; otherwise the click is
            // ignored. It switches to tab index 1 and selects the chart matching the clicked
            // item's SubCategoryGuid.
            var analisiHome = currentHomeControl as TalviTra.Controls.AnalisiHome;

            if (analisiHome != null)
            {
                analisiHome.SetTabVisible(1);
                analisiHome.ChartHome.SelectChart(e.SubCategoryGuid);
            }
        }

        /// <summary>
        /// Adds the extensions group, hosting a GroupLinkCustomTasks control whose task clicks go
        /// to TaskClicked. The default caption is replaced only by a configured title that is
        /// non-null and not blank after trimming, and the untrimmed text is what gets used. An
        /// exception thrown before the group is added leaves the bar without it. The exception is
        /// logged as a warning when warning logging is enabled.
        /// </summary>
        private void NavBarGroupEstensioniInit()
        {
            string titoloEstensioni = "Estensioni";

            try
            {
                // per il momento le ho mese staticamente il Img
                if (!this.LargeImageList.Images.ContainsKey("IDI_ESTENSIONI"))
                {
                    this.LargeImageList.Images.Add("IDI_ESTENSIONI", this.GetIcon24x24("IDI_ESTENSIONI"));
                }
                if (!this.SmallImageList.Images.ContainsKey("IDI_ESTENSIONI"))
                {
                    this.SmallImageList.Images.Add("IDI_ESTENSIONI", this.GetIcon16x16("IDI_ESTENSIONI"));
                }

                // controllo la configurazione del sito se mi forzano il nome delle estesioni
                ConfigurazioneMenu cfgMenu = null;

                try
                {
                    // Same key-1 lookup as in InitializeDashboard. A failure leaves cfgMenu null
                    // and the default title in place.
                    cfgMenu = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<ConfigurazioneMenu>(1);
                }
                catch { }

                // sto leggendo il titolo delle estensioni
                if (cfgMenu != null)
                {
                    if (cfgMenu.TitoloEstensioni != null && cfgMenu.TitoloEstensioni.Trim().Length > 0)
                        titoloEstensioni = cfgMenu.TitoloEstensioni;
                }                

                NavBarGroup groupEstensioni = new NavBarGroup(titoloEstensioni);
                groupEstensioni.Caption = titoloEstensioni;
                groupEstensioni.Expanded = true;
                groupEstensioni.GroupCaptionUseImage = NavBarImage.Small;
                groupEstensioni.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.CollapsedIconWithText;
                groupEstensioni.LargeImageIndex = this.LargeImageList.Images.IndexOfKey("IDI_ESTENSIONI");
                groupEstensioni.Name = "navBarEstensioni";
                groupEstensioni.SmallImageIndex = this.SmallImageList.Images.IndexOfKey("IDI_ESTENSIONI");

                NavBarGroupControlContainer navBarGroupControlContainerEstensioni = new NavBarGroupControlContainer();
                this.navBarControl.Controls.Add(navBarGroupControlContainerEstensioni);

                groupEstensioni.ControlContainer = navBarGroupControlContainerEstensioni;

                // leggo le estensioni sulla cartella Menu selezionata
                TalviTra.Controls.GroupLinkCustomTasks navBarGroupContainerEstensioni = new TalviTra.Controls.GroupLinkCustomTasks();
                navBarGroupContainerEstensioni.SuspendLayout();
                navBarGroupContainerEstensioni.Dock = System.Windows.Forms.DockStyle.Fill;
                navBarGroupContainerEstensioni.TaskClicked += new TaskClickedEventHandler(TaskClicked);

                navBarGroupControlContainerEstensioni.Controls.Add(navBarGroupContainerEstensioni);

                navBarControl.Groups.Add(groupEstensioni);
                navBarGroupContainerEstensioni.ResumeLayout(false);
            }
            catch (Exception e) 
            {
                // errore nel caricamento, le estensioni non saranno aggiunte al menu dx
                if (log.IsWarnEnabled)
                    log.Warn("Main(): Load extension failed", e); 
            }
        }
        
        /// <summary>
        /// Shows find controls in the find container. The refresh data, switch view and dashboard
        /// refresh buttons are disabled first. The control is created once per type name and reused
        /// afterwards. Unlike the home variants, this method does not return early when the control
        /// is already current, so every call resizes and refreshes it. The size comes from the home
        /// scroll panel's AutoScrollMinSize.
        /// </summary>
        private void ShowFindControl<T>() where T : TalviTra.Controls.IMenuLoadableFindControl
        {
            barButtonAggiornaDati.Enabled = false;
            barButtonCambiaVista.Enabled = false;
            barButtonDashboardRefresh.Enabled = false;

            ShowLayoutItems(layoutControlItemFindContainer);

            TalviTra.Controls.IMenuLoadableFindControl findControl;

            Type findContainerType = typeof(T);
            if (!menuControls.ContainsKey(findContainerType.Name))
            {
                // Activator.CreateInstance<T> needs a public parameterless constructor on T.
                findControl = (TalviTra.Controls.IMenuLoadableFindControl)Activator.CreateInstance<T>();
                this.menuControls.Add(findContainerType.Name, findControl);

                // Added to the find panel only when first created; reused controls are already its
                // children.
                panelFindContainerAutoScroll.Controls.Add(findControl.Control);
            }
            else
            {
                // The cached entry is cast back to the find interface, so an entry stored under
                // the same name by another Show method would fail this cast.
                findControl = (TalviTra.Controls.IMenuLoadableFindControl)this.menuControls[findContainerType.Name];
            }

            findControl.SuspendLayout();
            findControl.Size = this.panelHomeContainerAutoScroll.AutoScrollMinSize;
            findControl.Dock = DockStyle.Fill;
            findControl.Visible = true;
            findControl.Refresh();
            findControl.ResumeLayout(true);

           SetCurrentHomeControl(findControl);
        }

        /// <summary>
        /// Shortcut for the overload below with no Spring context, so the control is built with T's
        /// parameterless constructor.
        /// </summary>
        private void ShowHomeControl<T>(bool switchViewButtonVisible) where T : TalviTra.Controls.IMenuLoadableHomeControl
        {
            this.ShowHomeControl<T>(switchViewButtonVisible, null);
        }

        /// <summary>
        /// Gets or creates the home control for T, then shows it unless it is already current. A
        /// new control comes from the ctx parameter by its simple type name when a context is
        /// passed, and from T's parameterless constructor otherwise. It starts hidden, has its task
        /// and find-task clicks wired to this form, and is added to the home scroll panel. Because
        /// the cache key is typeof(T).Name, later calls for T return the same instance.
        /// </summary>
        private void ShowHomeControl<T>(bool switchViewButtonVisible, IApplicationContext ctx) where T : TalviTra.Controls.IMenuLoadableHomeControl
        {
            TalviTra.Controls.IMenuLoadableHomeControl homeControl;

            Type homeContainerType = typeof(T);
            if (!menuControls.ContainsKey(homeContainerType.Name))
            {
                if (ctx == null)
                    homeControl = (TalviTra.Controls.IMenuLoadableHomeControl)Activator.CreateInstance<T>();
                else
                    homeControl = (TalviTra.Controls.IMenuLoadableHomeControl)ctx.GetObject(typeof(T).Name);

                homeControl.Visible = false;

                homeControl.TaskClicked += new TaskClickedEventHandler(TaskClicked);
                homeControl.FindTaskClicked += new TaskClickedEventHandler(Home_FindTaskClicked);

                this.menuControls.Add(homeContainerType.Name, homeControl);

                panelHomeContainerAutoScroll.Controls.Add(homeControl.Control);
            }
            else
            {
                homeControl = (TalviTra.Controls.IMenuLoadableHomeControl)this.menuControls[homeContainerType.Name];
            }

            // se è uguale la visualizzata con quella selezionata
            if (currentHomeControl == homeControl.Control)
                return;

            // Reached only when switching controls, so re-showing the current control leaves the
            // switch-view link as it was.
            ShowGroupControlContainer(groupHomeContainer);

            if (!switchViewButtonVisible)
            {
                linkEditSwitchView.Visible = false;
            }
            else
            {
                linkEditSwitchView.Visible = true;
            }

            homeControl.SuspendLayout();
            // ATTENZIONE!!! se non viene assegnata una dimensione minima allo scroll panel, questo non scrollerà QUESTO controllo potrebbe risultare ridimensionato in più
            // a causa di altri controlli in precedenza 
            panelHomeContainerAutoScroll.AutoScrollMinSize = new System.Drawing.Size(900, 650); // massima dimensione delle pagine home utilizabili in questo modo
            // MinimumSize and Size both take the 900x650 value just set, before Dock Fill lets the
            // control grow with the panel.
            homeControl.MinimumSize = panelHomeContainerAutoScroll.AutoScrollMinSize;
            homeControl.Size = this.panelHomeContainerAutoScroll.AutoScrollMinSize;
            homeControl.Dock = DockStyle.Fill;
            homeControl.Visible = true;            
            homeControl.Refresh();
            homeControl.ResumeLayout(true);

            SetCurrentHomeControl(homeControl);
        }

        /// <summary>
        /// Shortcut with no Spring context, object name or event types, so the control is built
        /// with T's parameterless constructor.
        /// </summary>
        private void ShowOtherControl<T>(bool switchViewButtonVisible) where T : TalviTra.Controls.IMenuLoadableOtherControl
        {
            this.ShowOtherControl<T>(switchViewButtonVisible, null, null, null);
        }

        /// <summary>
        /// Follows the same create-once, cache-by-type-name, show-if-not-current flow as
        /// ShowHomeControl, but with an 800x600 scroll minimum and no task-click wiring. With a
        /// context, the object is fetched by springName, not by the type name used as the cache
        /// key. Without one, springName and the event types are ignored.
        /// </summary>
        private void ShowOtherControl<T>(bool switchViewButtonVisible, IApplicationContext ctx, string springName, Type[] eventTargetTypesForController) where T : TalviTra.Controls.IMenuLoadableOtherControl
        {
            TalviTra.Controls.IMenuLoadableOtherControl otherControl;

            Type homeContainerType = typeof(T);
            if (!menuControls.ContainsKey(homeContainerType.Name))
            {
                if (ctx != null)
                {
                    otherControl = (TalviTra.Controls.IMenuLoadableOtherControl)ctx.GetObject(springName);

                    
                    // Passing event target types requires the Spring object to implement
                    // ISchedulerView; otherwise the cast throws InvalidCastException.
                    if (eventTargetTypesForController != null)
                    {
                        var schedulerView = (TalviTra.Scheduler.ISchedulerView)otherControl;

                        // When the view has no controller, no event wiring is done at all.
                        if (schedulerView.Controller != null)
                        {
                            // Registers the view as an event publisher in the context. Its
                            // controller is then subscribed to events from each listed source
                            // type.
                            ctx.PublishEvents(schedulerView);

                            foreach (Type eventTargetType in eventTargetTypesForController)
                            {
                                ctx.Subscribe(schedulerView.Controller, eventTargetType);
                            }
                        }
                    }
                }
                else
                {
                    otherControl = (TalviTra.Controls.IMenuLoadableOtherControl)Activator.CreateInstance<T>();
                }

                // Hidden until the final layout steps below make it visible.
                otherControl.Visible = false;

                this.menuControls.Add(homeContainerType.Name, otherControl);

                panelHomeContainerAutoScroll.Controls.Add(otherControl.Control);
            }
            else
            {
                otherControl = (TalviTra.Controls.IMenuLoadableOtherControl)this.menuControls[homeContainerType.Name];
            }

            // se è uguale la visualizzata con quella selezionata
            if (currentHomeControl == otherControl.Control)
                return;

            ShowGroupControlContainer(groupHomeContainer);

            if (!switchViewButtonVisible)
            {
                linkEditSwitchView.Visible = false;
            }
            else
            {
                linkEditSwitchView.Visible = true;
            }

            otherControl.SuspendLayout();
            // ATTENZIONE!!! se non viene assegnata una dimensione minima allo scroll panel, questo non scrollerà
            // QUESTO controllo potrebbe risultare ridimensionato in più a causa di altri controlli in precedenza 
            panelHomeContainerAutoScroll.AutoScrollMinSize = new System.Drawing.Size(800, 600); // massima dimensione delle pagine home utilizabili in questo modo
            otherControl.MinimumSize = panelHomeContainerAutoScroll.AutoScrollMinSize;
            otherControl.Size = this.panelHomeContainerAutoScroll.AutoScrollMinSize;
            otherControl.Dock = DockStyle.Fill;
            otherControl.Visible = true;
            otherControl.Refresh();
            otherControl.ResumeLayout(true);

            SetCurrentHomeControl(otherControl);
        }

        /// <summary>
        /// Forwards to the four-argument overload with no context, object name or event types.
        /// </summary>
        private void ShowOtherCustomControl<T>(bool switchViewButtonVisible) where T : TalviTra.Controls.IMenuLoadableOtherCustomControl
        {
            this.ShowOtherCustomControl<T>(switchViewButtonVisible, null, null, null);
        }
    }
}
