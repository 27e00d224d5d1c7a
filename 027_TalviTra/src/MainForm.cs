using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

using Lorbemex.OBRAZO;
using Lorbemex.UI.Kickstart;

using log4net;

namespace TalviTra
{
    public partial class MainForm : KickstartMainForm, Scheduler.ISchedulerWindow
    {
        /// <summary>
        /// Fixed upper bound of 100 kept as a compile-time constant; being const, its value is
        /// baked into every place that reads it, so changing it needs a rebuild of this assembly.
        /// </summary>
        private const int MAXITEMS = 100;
        /// <summary>
        /// Keyed by string; a Dictionary throws on a duplicate key when Add is used, and on a
        /// missing key when read with the indexer, so lookups that may miss should go through
        /// TryGetValue. It stays null until assigned.
        /// </summary>
        private Dictionary<string, Controls.IMenuLoadableControl> menuControls;

        /// <summary>
        /// Holds whichever control is currently shown as the home view; it is null until one has
        /// been assigned, so readers must allow for that.
        /// </summary>
        private Control currentHomeControl;
        private Control currentGroupControlContainer;
        /// <summary>
        /// Non-generic Hashtable: keys and values are object, so every read needs a cast, and a
        /// missing key returns null rather than throwing.
        /// </summary>
        private Hashtable DashboardImageList;

        /// <summary>
        /// Starts false; nothing in these declarations sets it, so any code reading it sees false
        /// until something assigns it.
        /// </summary>
        private bool _cancelByUtente = false;
        private NavBarGroup navBarGroupBlog;
        private bool _startRivenditore = false;

        /// <summary>
        /// Starts false; usable as a once-only guard so that settings are not loaded a second time.
        /// </summary>
        private bool _settingsLoaded = false;

        /// <summary>
        /// A single CookieContainer reused across requests keeps cookies set by one response
        /// available to later ones; creating a new one per request would drop them.
        /// </summary>
        private System.Net.CookieContainer _cookieContainer;

        /// <summary>
        /// The five channel fields are independent and each starts null, so each must be checked or
        /// created before use.
        /// </summary>
        private Lorbemex.Rss.Client.Channel _channelNovita;
        private Lorbemex.Rss.Client.Channel _channelFiscoContabilita;
        private Lorbemex.Rss.Client.Channel _channelNewsRadiocor;
        private Lorbemex.Rss.Client.Channel _channelNormeTributi;
        private Lorbemex.Rss.Client.Channel _channelPMI;

        /// <summary>
        /// Designer-owned container for components that need disposal; components added to it are
        /// disposed together with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private BarButtonItem barButtonTestVelvotra;
        private BarButtonItem barButtonTestGarbebex;
        private BarButtonItem barButtonTestDrarilin;
        private BarAndDockingController barAndDockingController;
        private BarButtonItem barButtonApriFiliale;
        private BarButtonItem barButtonAliquoteIva;
        private BarButtonItem barButtonArrotondamenti;
        private BarButtonItem barButtonBolleContoVisione;
        private BarButtonItem barButtonBollePerResiDaClienti;
        private BarButtonItem barButtonBolleRottamazioneMerce;
        private BarButtonItem barButtonBolleTraMagazzini;
        private BarButtonItem barButtonRicevutaFiscale;
        private BarButtonItem barButtonAcquistiOperazioniConScadenze;
        private BarButtonItem barButtonAcquisScadenzario;
        private BarButtonItem barButtonCorrispettivi;
        private BarButtonItem barButtonPianoDeiContiBilanci;
        private BarButtonItem barButtonStampaMastrini;
        private BarButtonItem barButtonEstrattoConto;
        private BarButtonItem barButtonPartite;
        private BarButtonItem barButtonContabilizzaFattureAcquisto;
        private BarButtonItem barButtonContabilizzaFattureVendit;
        private BarButtonItem barButtonContabilizzaFattureInCorrispettivi;
        private BarButtonItem barButtonMovimentiExtraContabili;
        private BarButtonItem barButtonAutorizzazioniPerUtente;
        private BarButtonItem barButtonCalcolaAmmortamenti;
        private BarButtonItem barButtonMovimentiBene;
        private BarButtonItem barButtonContabilizzaAmmortamenti;
        private BarButtonItem barButtonCompensiGenerici;
        private BarButtonItem barButtonCompensiProvvigione;
        private BarButtonItem barButtonModelloGLACR;
        private BarButtonItem barButtonStampaCertificazioneCompensi;
        private BarButtonItem barButtonStampaContiIndividuali;
        private BarButtonItem barButtonStampaVersamenti;
        private BarButtonItem barButtonVersamentiEnasarco;
        private BarButtonItem barButtonVersamentiFIRR;
        private BarButtonItem barButtonVersamentiINPS;
        private BarButtonItem barButtonCausMovimentoBene;
        private BarButtonItem barButtonCentriDiCosto;
        private BarButtonItem barButtonOpzioni;
        private BarButtonItem barButtonAggionaScadenze;
        private BarButtonItem barButtonPersonalizza;
        private BarButtonItem barButtonHelp;
        /// <summary>
        /// Dashboard host control; its field name is what the layout item for the dashboard refers
        /// to, so renaming it means updating the layout wiring as well.
        /// </summary>
        private BarButtonItem barButtonStampeVendita;
        private BarButtonItem barButtonReportVendite;
        private BarButtonItem barButtonReportAcquisti;
        private BarButtonItem barButtonStampeContabilità;
        private BarButtonItem barButtonSitoDMT;
        private BarButtonItem barButtonAggNovita;
        private BarButtonItem barButtonReportContabilita;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        /// <summary>
        /// BackgroundWorker runs DoWork on a thread-pool thread, so channel work done there must
        /// not touch controls directly. ProgressChanged and RunWorkerCompleted come back on the UI
        /// thread when the worker is started from it.
        /// </summary>
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread and only while the message loop runs,
        /// so a long Tick handler freezes the window; slow work belongs in the background worker.
        /// </summary>
        /// <summary>
        /// Root layout control. The splitter item between the navigation bar and the right-hand
        /// group lets the user resize the two areas at run time.
        /// </summary>
        /// <summary>
        /// Component that tracks unread feed items; it sits alongside the popup menu field declared
        /// below it.
        /// </summary>
        /// <summary>
        /// Public, unlike the other controls here, so code outside this form can read or change the
        /// description text; renaming or hiding it breaks those callers.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelControlDescription;
        /// <summary>
        /// Public for the same reason as the first description label; the two are separate controls
        /// and must be updated independently.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelControlDescription2;
        private BarButtonItem barButtonTipoPrioritaOrdine;
        private BarButtonItem barButtonItemDDashboard;
    }
}
