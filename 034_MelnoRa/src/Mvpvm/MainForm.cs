/*
 * Hosts the three presenter views: the document view fills the upper split panel, and the global
 * and per-document history views fill the two tab pages. All three share the form's ribbon and
 * status bar. On Load the form registers a registry entry tied to its window handle, and on
 * Disposed it deletes that entry. On Shown it enables Accetta and Rifiuta from the company type,
 * and closing is forwarded to the document presenter. The four public properties must be set
 * before the form loads.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using MelnoRa.Presenter;
using MelnoRa.Service;
using MelnoRa.Properties;
using MelnoRa.View;

namespace MelnoRa.Mvpvm
{
	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// Copied into the static field on Load; IsPA reads only that copy.
		/// </summary>
		public AsyncLazy<ITSHubConfiguration> HubConfiguration { get; set; }

		public CronologiaDocumentoPresenter CronologiaDocumentoPresenter { get; set; }

		public CronologiaGlobalePresenter CronologiaGlobalePresenter { get; set; }

		public DocumentoPresenter DocumentoPresenter { get; set; }

		/// <summary>
		/// Static because IsPA is static; it stays null until MainForm_Load runs.
		/// </summary>
		private static AsyncLazy<ITSHubConfiguration> hubConfiguration;

		public MainForm()
		{
			this.InitializeComponent();
			this.Disposed += this.MainForm_Disposed;

		}

		private void MainForm_Disposed(object sender, EventArgs e)
		{
			// Rebuilds the registry info from the assembly product and title attributes so the key
			// can be deleted when the form is disposed.
			string prodotto = ((System.Reflection.AssemblyProductAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyProductAttribute), false)).Product;
			string titolo = ((System.Reflection.AssemblyTitleAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyTitleAttribute), false)).Title;
			Lorbemex.OBRAZO.Gestori.AppSettings.RegistryInfo productToRegCd = new Lorbemex.OBRAZO.Gestori.AppSettings.RegistryInfo(prodotto, titolo);
			productToRegCd.DeleteGestoreKey();
		}


        /// <summary>
        /// Run from Shown, which fires after Load, so hubConfiguration is already assigned; IsPA is
        /// awaited once per button.
        /// </summary>
        private async void ConfigurazAz()
        {
            barButtonAccetta.Enabled = await IsPA();
            barButtonRifiuta.Enabled = await IsPA();

            this.Refresh();
        }

        private async static Task<bool> IsPA()
        {
            // Each call awaits the lazy configuration and builds a fresh ConfigurazioniAzienda
            // from it.
            var confAz = new Service.ConfigurazioniAzienda(await hubConfiguration.Value);

	        var bEnable = false;

            // Exact, case-sensitive match: "PA" enables the buttons, while "pa" or a null FirmType
            // leaves them disabled.
            if (confAz.FirmType == "PA")
                bEnable = true;
              
            return bEnable;

        }


		private void MainForm_Load(object sender, EventArgs e)
		{
			hubConfiguration = this.HubConfiguration;
			// Attivazione del gestore 
			string prodotto = ((System.Reflection.AssemblyProductAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyProductAttribute), false)).Product;
			Lorbemex.OBRAZO.Gestori.AppSettings.RegistryInfo productToRegCd = new Lorbemex.OBRAZO.Gestori.AppSettings.RegistryInfo(prodotto, "MELNORA");
			// Reading Handle here gives the registry entry this form's window handle.
			productToRegCd.SetExe(this.Handle);
			productToRegCd.CreateGestoreSettingsKey();

			// Visualizzazione dei documenti
			var viewDocumento = this.DocumentoPresenter.View;
			viewDocumento.Dock = DockStyle.Fill;
			// Each view gets the shared ribbon and status bar.
			viewDocumento.Ribbon = this.ribbonControl;
			viewDocumento.RibbonStatusBar = this.ribbonStatusBar;
			this.splitContainerControl.Panel1.Controls.Add(viewDocumento);

			// Visualizzazione della cronologia
	        var viewCronologiaGlobale = this.CronologiaGlobalePresenter.View;
			viewCronologiaGlobale.Dock = DockStyle.Fill;
			viewCronologiaGlobale.Ribbon = this.ribbonControl;
			viewCronologiaGlobale.RibbonStatusBar = this.ribbonStatusBar;
			this.xtraTabPageCronologiaGlobale.Controls.Add(viewCronologiaGlobale);

			var viewCronologiaDocumento = this.CronologiaDocumentoPresenter.View;
			viewCronologiaDocumento.Dock = DockStyle.Fill;
			viewCronologiaDocumento.Ribbon = this.ribbonControl;
			viewCronologiaDocumento.RibbonStatusBar = this.ribbonStatusBar;
			this.xtraTabPageCronologiaDocumento.Controls.Add(viewCronologiaDocumento);
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on every closing attempt; closing is never cancelled here.
			this.DocumentoPresenter.Chiudi();
		}

		private void MainForm_Shown(object sender, EventArgs e)
		{
            ConfigurazAz();
		}
	}
}
