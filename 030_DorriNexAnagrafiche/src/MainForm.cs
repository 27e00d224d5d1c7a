/*
 * Puts the two presenter views into a split with a fixed splitter and keeps a registry entry for
 * the running application while the form is open. Autofac fills the presenter properties after the
 * constructor has run, so the views are attached in Load. Load passes the window handle to
 * RegistryInfo, and FormClosed deletes the key. Both handlers build RegistryInfo from the
 * assembly's product and title attributes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using DevExpress.XtraEditors;
using DorriNexAnagrafiche.Presenter;

namespace DorriNexAnagrafiche
{
    /// <summary>
    /// Represents the main application form.
    /// </summary>
    public partial class MainForm : XtraForm
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm"/> class.
        /// </summary>
        public MainForm()
        {
            // The presenters have not been injected at this point, because property injection runs
            // after the constructor returns. Any code that needs them has to wait for Load.
            InitializeComponent();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the Autofac container.
        /// </summary>
        /// <value>The Autofac container.</value>
        public IContainer AutofacContainer { get; private set; }

        /// <summary>
        /// Gets or sets the presenter of the <see cref="ElaborazioneView"/>.
        /// </summary>
        /// <value>The Elaborazione presenter.</value>
        public ElaborazionePresenter ElaborazionePresenter { get; set; }

        /// <summary>
        /// Gets or sets the presenter of the <see cref="CronologiaView"/>.
        /// </summary>
        /// <value>The Cronologia presenter.</value>
        public CronologiaPresenter CronologiaPresenter { get; set; }

        #endregion

        #region Private Methods

        #region Event Handlers

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Both attributes must be present on the executing assembly. Without one, the cast
            // yields null and reading Product or Title throws. FormClosed rebuilds the same pair
            // so that it deletes the entry created here.
            var assemblyProduct = ( (AssemblyProductAttribute)Attribute.GetCustomAttribute( Assembly.GetExecutingAssembly() , typeof( AssemblyProductAttribute ) , false ) ).Product;
            string assemblyTitle = ( (AssemblyTitleAttribute)Attribute.GetCustomAttribute( Assembly.GetExecutingAssembly() , typeof( AssemblyTitleAttribute ) , false ) ).Title;
            var registryInfo = new RegistryInfo( assemblyProduct , assemblyTitle );
            registryInfo.SetExe( Handle );

            // Throws if ElaborazionePresenter is null, as happens when the form is built with new
            // rather than resolved from the container. The first panel keeps at least 280 pixels,
            // and its splitter is fixed.
            var elaborazioneView = ElaborazionePresenter.View;
            elaborazioneView.Dock = DockStyle.Fill;
            splitContainerControlMain.Panel1.Controls.Add( elaborazioneView );

            var cronologiaView = CronologiaPresenter.View;
            cronologiaView.Dock = DockStyle.Fill;
            splitContainerControlMain.Panel2.Controls.Add( cronologiaView );
        }

        private void MainForm_FormClosed( object sender , FormClosedEventArgs e )
        {
            var assemblyProduct = ( (AssemblyProductAttribute)Attribute.GetCustomAttribute( Assembly.GetExecutingAssembly() , typeof( AssemblyProductAttribute ) , false ) ).Product;
            string assemblyTitle = ( (AssemblyTitleAttribute)Attribute.GetCustomAttribute( Assembly.GetExecutingAssembly() , typeof( AssemblyTitleAttribute ) , false ) ).Title;
            var registryInfo = new RegistryInfo( assemblyProduct , assemblyTitle );
            registryInfo.DeleteGestoreKey();
        }
        #endregion

        #endregion
    }
}
