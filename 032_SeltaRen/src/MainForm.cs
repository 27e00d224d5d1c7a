/*
 * Hosts three presenter views in a ribbon form and ties a registry entry to the form's lifetime.
 * On Load it builds a registry key from the assembly's product and title and registers the window
 * handle with it. It then docks the document list in the upper split panel and the global and
 * per-document history views in two tabs, all sharing this form's ribbon and status bar.
 * FormClosing calls Chiudi on the document presenter, and Disposed deletes the key. All three
 * presenter properties must be set before Load runs, because Load dereferences each one without a
 * null check.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Resources;
using Autofac;
using Appccelerate.EventBroker;
using Lorbemex.OBRAZO.DorriNex.UI;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using DevExpress.XtraSplashScreen;
using SeltaRen.Presenter;

namespace SeltaRen
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public MainForm()
        {
            InitializeComponent();

            // The key deletion is tied to disposal, so it runs after the form is gone, later than
            // FormClosing.
            this.Disposed += MainForm_Disposed;
        }
        void MainForm_Disposed(object sender, EventArgs e)
        {
            // Product and title are read the same way as in MainForm_Load, so RegistryInfo targets
            // the key that Load created.
            string vConstant = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute), false)).Product;
            string vConstantTitle = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;
            RegistryInfo RegAppName = new RegistryInfo(vConstant, vConstantTitle);
            RegAppName.DeleteGestoreKey();
        }
        //definisco nella form i 3 presenter da iniettare dall'ext container
        public DocumentoPresenter DocumentoPresenter { get; set; }
        public CronologiaGlobalePresenter CronologiaGlobalePresenter { get; set; }
        public CronologiaDocumentoPresenter CronologiaDocumentoPresenter { get; set; }

        private void MainForm_Load(object sender, EventArgs e)
        {
            string vConstant1 = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute), false)).Product;
            string vConstantTitle1 = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute), false)).Title;
            // The key is built from the product name and the assembly title, the same key that
            // cleanup on dispose deletes.
            RegistryInfo RegAppName = new RegistryInfo(vConstant1, vConstantTitle1);
            // The handle is passed during Load, when the window handle already exists; the
            // settings key is created only after this call.
            RegAppName.SetExe(this.Handle);
            RegAppName.CreateGestoreSettingsKey();

            //aggiungo il view di presentazione della lista documenti nello splitContainerControl.Panel1
            var documentiView = this.DocumentoPresenter.View;
            documentiView.Dock = DockStyle.Fill;
            // The view gets the form's own ribbon and status bar instances instead of separate
            // ones.
            documentiView.Ribbon = this.ribbonControl;
            documentiView.RibbonStatusBar = this.ribbonStatusBar;
            this.splitContainerControl.Panel1.Controls.Add(documentiView);

            //aggiungo una tab con il view di cronologia attività globale richiamabile sempre
            var cronologiaGlobaleView = this.CronologiaGlobalePresenter.View;
            cronologiaGlobaleView.Dock = DockStyle.Fill;
            cronologiaGlobaleView.Ribbon = this.ribbonControl;
            cronologiaGlobaleView.RibbonStatusBar = this.ribbonStatusBar;
            this.xtraTabPageCronologiaGlobale.Controls.Add(cronologiaGlobaleView);

            //aggiungo una tab con il view di cronologia attività per singolo documento
            var cronologiaDocumentoView = this.CronologiaDocumentoPresenter.View;
            cronologiaDocumentoView.Dock = DockStyle.Fill;
            cronologiaDocumentoView.Ribbon = this.ribbonControl;
            cronologiaDocumentoView.RibbonStatusBar = this.ribbonStatusBar;
            this.xtraTabPageCronologiaDocumento.Controls.Add(cronologiaDocumentoView);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Chiudi runs while the form and its views still exist, before disposal deletes the
            // registry key.
            this.DocumentoPresenter.Chiudi();
        }

    }
}
