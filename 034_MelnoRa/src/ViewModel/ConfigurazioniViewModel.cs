using System;
using DevExpress.Mvvm.POCO;
using NLog;

namespace MelnoRa.ViewModel
{
	/// <summary>
	/// Virtual properties and RaiseCanExecuteChanged follow the DevExpress POCO view model
	/// conventions. Commands and change notification come from the generated proxy, not from this
	/// class.
	/// </summary>
	public class ConfigurazioniViewModel 
	{
		private static ILogger _logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// This class only raises these requests. Saving and verifying the credentials are done by
		/// the subscribers.
		/// </summary>
		public event EventHandler SalvaCredenzialiB2B;
		public event EventHandler VerificaCredenzialiB2B;
		/// <summary>
		/// Ottiene o imposta l'URI dell'endpoint dei servizi di anagrafica
		/// </summary>
		public string AnagraficaServiceUri { get; set; }

		/// <summary>
		/// Ottiene o imposta l'URI dell'endpoint dei servizi di autenticazione
		/// </summary>
		public string AuthServiceUri { get; set; }

		/// <summary>
		/// Ottiene o imposta l'ID delle credenziali per il Tax Service Hub
		/// </summary>
		public virtual string CredenzialiHubId { get; set; }

		/// <summary>
		/// Ottiene o imposta la chiave segreta delle credenziali per il Tax Service Hub
		/// </summary>
		public virtual string CredenzialiHubSecret { get; set; }

		/// <summary>
		/// Ottiene o imposta la data dalla quale il Tax Service Hub deve iniziare la scansione dei documenti
		/// </summary>
		public virtual DateTime CredenzialiHubStartFrom { get; set; }

		/// <summary>
		/// Ottiene o imposta il flag che indica se firmare in CCT o con altro tipo di certificato (remoto)
		/// </summary>
		public virtual bool CredenzialiHubCCT { get; set; }

		/// <summary>
		/// Ottiene o imposta il tipo di firma da eseguire
		/// </summary>
		public virtual string CredenzialiHubFirmType { get; set; }

		/// <summary>
		/// Ottiene o imposta il flag che indica se le credenziali sono state verificate come corrette
		/// </summary>
		public virtual bool CredenzialiVerificateCorrette { get; set; }

		/// <summary>
		/// Ottiene o imposta il flag che indica se smistare i documenti per filiale
		/// </summary>
		public virtual bool DocsXFiliale { get; set; }
		/// <summary>
		/// Ottiene o imposta il flag che indica se i documenti debbano essere Gestiti da
		/// ogni singolo ufficio
		/// </summary>
		public virtual bool BloccaDocsXFiliale { get; set; }

		/// <summary>
		/// Ottiene o imposta l'URI dell'endpoint dei servizi di e-fattura
		/// </summary>
		public string EFatturaServiceUri { get; set; }

		/// <summary>
		/// Ottiene o imposta l'URI dell'endpoint del servizio B2BHub
		/// </summary>
		public string HubServiceUri { get; set; }

		/// <summary>
		/// Ottiene o imposta l'URI dell'endpoint del servizio B2BMessage
		/// </summary>
		public string MessageServiceUri { get; set; }

		/// <summary>
		/// Ottiene o imposta l'URL del portale pubblico
		/// </summary>
		public string PortaleUrl { get; set; }
		/// <summary>
		/// Ottiene o imposta il corpo dei messaggi da inviare al cliente
		/// </summary>
		public string EmailBody { get; set; }
		/// <summary>
		/// Ottiene o imposta il flag che Attiva la conferma automatica dei documenti
		/// </summary>
		public virtual bool ConfermaAutomatica { get; set; }
		/// <summary>
		/// Ottiene o imposta il flag che Attiva i log di debug
		/// </summary>
		public virtual bool AttivaDebug { get; set; }
		/// <summary>
		/// Indica se le credenziali pssono essere salvate
		/// </summary>
		/// <returns></returns>
		public bool CanSalvaCredenziali()
		{
			_logger.Trace($"Inizio di {nameof(CanVerificaCredenziali)}");
			// Saving needs a non-blank id and secret and also a positive verification. An id of "
			// " counts as missing.
			return !string.IsNullOrWhiteSpace(CredenzialiHubId) && !string.IsNullOrWhiteSpace(CredenzialiHubSecret) && CredenzialiVerificateCorrette;
		}

		/// <summary>
		/// Indica se la verifica delle credenziali può essere eseguita
		/// </summary>
		/// <returns></returns>
		public bool CanVerificaCredenziali()
		{
			_logger.Trace($"Inizio di {nameof(CanVerificaCredenziali)}");
			// Verification needs only a non-blank id and secret, with no earlier verification
			// required. Whitespace-only values count as empty.
			return !string.IsNullOrWhiteSpace(CredenzialiHubId) && !string.IsNullOrWhiteSpace(CredenzialiHubSecret);
		}
		/// <summary>
		/// Notifica la variazione delle credenziali
		/// </summary>
		public void CredenzialiChanged()
		{
			_logger.Trace($"Inizio di {nameof(CredenzialiChanged)}");
			// Makes the verify command re-evaluate CanVerificaCredenziali, so its enabled state
			// follows the edits to id and secret.
			this.RaiseCanExecuteChanged(x => x.VerificaCredenziali());
			_logger.Trace($"Fine di {nameof(CredenzialiChanged)}");
		}
		/// <summary>
		/// Notifica l'evento di salvataggio delle credenziali
		/// </summary>
		public void SalvaCredenziali()
		{
			_logger.Trace($"Inizio di {nameof(SalvaCredenziali)}");
			OnSalvaCredenziali(EventArgs.Empty);
			_logger.Trace($"Fine di {nameof(SalvaCredenziali)}");
		}
		/// <summary>
		/// Notifica l'evento di verifica delle credenziali
		/// </summary>
		public void VerificaCredenziali()
		{
			OnVerificaCredenziali(EventArgs.Empty);
		}
		/// <summary>
		/// By the POCO naming convention this runs when CredenzialiVerificateCorrette changes. The
		/// save command is then re-evaluated, because CanSalvaCredenziali depends on that flag.
		/// </summary>
		protected virtual void OnCredenzialiVerificateCorretteChanged()
		{
			_logger.Trace($"Inizio di {nameof(OnCredenzialiVerificateCorretteChanged)}");
			this.RaiseCanExecuteChanged(x=>SalvaCredenziali());
			_logger.Trace($"Fine di {nameof(OnCredenzialiVerificateCorretteChanged)}");
		}

		private void OnSalvaCredenziali(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnSalvaCredenziali)}");
			// With no subscriber the save request is dropped without error.
			if (SalvaCredenzialiB2B != null) SalvaCredenzialiB2B(this, args);
			_logger.Trace($"Fine di {nameof(OnSalvaCredenziali)}");

		}

		private void OnVerificaCredenziali(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnVerificaCredenziali)}");
			// With no subscriber the verify request is dropped without error.
			if (VerificaCredenzialiB2B != null) VerificaCredenzialiB2B(this, args);
			_logger.Trace($"Fine di {nameof(OnVerificaCredenziali)}");
		}
	}
}
