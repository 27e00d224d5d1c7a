using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using NLog;
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;

namespace SeltaRen.ViewModel
{
    /// <summary>
    /// Rappresenta la GUI che consente la configurazione dell'applicazione.
    /// </summary>
    public class ConfigurazioniViewModel
    {
        #region Static Fields

        private static Logger _logger = LogManager.GetCurrentClassLogger();

        #endregion Static Fields

        #region Public Events

        /// <summary>
        /// Evento che viene sollevato quando bisogna salvare le credenziali.
        /// </summary>
        public event EventHandler SalvaCredenzialiB2B;
        public event EventHandler VerificaCredenzialiB2B;

        #endregion Public Events

        #region Public Properties

        public string AnagraficaServiceUri { get; set; }
        public string AuthServiceUri { get; set; }

        /// <summary>
        /// Restituisce o imposta le credenziali dell'hub.
        /// </summary>
        public virtual string CredenzialiHubId { get; set; }

        /// <summary>
        /// Restituisce o imposta le credenziali dell'hub.
        /// </summary>
        public virtual string CredenzialiHubSecret { get; set; }

        /// <summary>
        /// Restituisce o imposta le credenziali dell'hub.
        /// </summary>
        public virtual DateTime CredenzialiHubStartFrom { get; set; }

        /// <summary>
        /// Restituisce o imposta il flag dell'hub.
        /// </summary>
        public virtual Boolean CredenzialiHubCCT { get; set; }

        /// <summary>
        /// Restituisce o imposta il flag dell'avvenuta verifica delle credenziali.
        /// </summary>
        public virtual Boolean CredenzialiVerificateCorrette { get; set; }

        public string EFatturaServiceUri { get; set; }
        public string EmailBody { get; set; }

        /// <summary>
        /// Restituisce o imposta il flag di conferma automatiche dei documenti.
        /// </summary>
        public virtual Boolean ConfermaAutomatica { get; set; }

        /// <summary>
        /// Virtual so DevExpress POCO can raise change notifications for it.
        /// </summary>
        public virtual Boolean AttivaDebug { get; set; }

        public virtual Boolean FlussoStore { get; set; }

        public virtual Boolean DocsXFiliale { get; set; }

        public virtual Boolean BloccaDocsXFiliale { get; set; }

        public virtual  Boolean AllegaPDF { get; set; }

        public string HubServiceUri { get; set; }
        public string MessageServiceUri { get; set; }
        public string PortaleUrl { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Indica se è possibile salvare le credenziali
        /// </summary>
        /// <returns></returns>
        public Boolean CanSalvaCredenziali()
        {
            // The name logged here is CanVerificaCredenziali, so the trace for both checks reads
            // the same.
            _logger.Trace("Inizio di {0}", nameof(CanVerificaCredenziali));

            // Saving needs non-blank id and secret plus a successful verification; a
            // whitespace-only value counts as missing.
            return (!string.IsNullOrWhiteSpace(this.CredenzialiHubId)
                && !string.IsNullOrWhiteSpace(this.CredenzialiHubSecret)
                && this.CredenzialiVerificateCorrette);
        }

        /// <summary>
        /// Indica se è possibile verificare le credenziali
        /// </summary>
        /// <returns></returns>
        public Boolean CanVerificaCredenziali()
        {
            _logger.Trace("Inizio di {0}", nameof(CanVerificaCredenziali));

            return (!string.IsNullOrWhiteSpace(this.CredenzialiHubId)
                && !string.IsNullOrWhiteSpace(this.CredenzialiHubSecret));
        }

        public void CredenzialiChanged()
        {
            _logger.Trace("Inizio di {0}", nameof(CredenzialiChanged));
            
            // Only the verify command is re-evaluated here; the save command follows
            // CredenzialiVerificateCorrette instead.
            this.RaiseCanExecuteChanged(x => x.VerificaCredenziali());

            _logger.Trace("Fine di {0}", nameof(CredenzialiChanged));
        }

        /// <summary>
        /// Esegue il salvataggio delle credenziali.
        /// </summary>
        public void SalvaCredenziali()
        {
            _logger.Trace("Inizio di {0}", nameof(SalvaCredenziali));

            this.OnSalvaCredenziali(EventArgs.Empty);

            _logger.Trace("Fine di {0}", nameof(SalvaCredenziali));
        }

        /// <summary>
        /// Esegue la verifica delle credenziali.
        /// </summary>
        public void VerificaCredenziali()
        {
            this.OnVerificaCredenziali(EventArgs.Empty);
        }

        /// <summary>
        /// The name matches the On&lt;Property&gt;Changed convention DevExpress POCO uses to call
        /// this after CredenzialiVerificateCorrette changes; that is why the property is virtual.
        /// </summary>
        protected virtual void OnCredenzialiVerificateCorretteChanged()
        {
            _logger.Trace("Inizio di {0}", nameof(OnCredenzialiVerificateCorretteChanged));

            // Saving depends on the verification flag, so the save command's availability is
            // refreshed each time that flag changes.
            this.RaiseCanExecuteChanged(x => x.SalvaCredenziali());

            _logger.Trace("Fine di {0}", nameof(OnCredenzialiVerificateCorretteChanged));
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Solleva l'evento di salvataggio delle credenziali.
        /// </summary>
        /// <param name="args"></param>
        private void OnSalvaCredenziali(EventArgs args)
        {
            _logger.Trace("Inizio di {0}", nameof(OnSalvaCredenziali));

            // With no subscriber, the save request does nothing.
            if (this.SalvaCredenzialiB2B != null)
            { this.SalvaCredenzialiB2B(this, args); }

            _logger.Trace("Fine di {0}", nameof(OnSalvaCredenziali));
        }

        /// <summary>
        /// Solleva l'evento di verifica delle credenziali.
        /// </summary>
        /// <param name="args"></param>
        private void OnVerificaCredenziali(EventArgs args)
        {
            _logger.Trace("Inizio di {0}", nameof(OnVerificaCredenziali));

            // The verification itself happens in the subscriber, which is expected to set
            // CredenzialiVerificateCorrette.
            if (this.VerificaCredenzialiB2B != null)
            { this.VerificaCredenzialiB2B(this, args); }

            _logger.Trace("Fine di {0}", nameof(OnVerificaCredenziali));
        }

        #endregion Private Methods

    }
}
