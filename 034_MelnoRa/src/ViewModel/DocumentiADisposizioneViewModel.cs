using System;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using NLog;
using MelnoRa.Service;
using System.Threading.Tasks;

namespace MelnoRa.ViewModel
{
	/// <summary>
	/// Rappresenta il Viewmodel per visualizzare i documenti nuovi
	/// </summary>
	public class DocumentiADisposizioneViewModel
	{
		private static ILogger _logger = LogManager.GetCurrentClassLogger();
		//  N.B. Non è possibile fare l'await all'interno del costruttore
		public System.AsyncLazy<ITSHubConfiguration> Configuration { get; set; }
		/// <summary>
		/// This field is set only by SetConfigAzienda and stays null until that call completes.
		/// </summary>
		private ConfigurazioniAzienda configurazioniAzienda;
		/// <summary>
		/// IsPA is derived from the company configuration. It keeps its default of false until
		/// SetConfigAzienda has run.
		/// </summary>
		public bool IsPA { get; set; }
		#region Eventi
		/// <summary>
		/// Evento fatto scattare al momento del parso della richiesta di acquisizione
		/// </summary>
		public event EventHandler AcquisisciDocumenti;
		/// <summary>
		/// Evento fatto scattare al momento del parso della richiesta di chiusura della form
		/// </summary>
		public event EventHandler Chiudi;
		/// <summary>
		/// Evento fatto scattare al momento del parso della richiesta di verifica
		/// </summary>
		public event EventHandler VerificaDocumenti;
		/// <summary>
		/// Evento fatto scattare al momento del parso della richiesta di verifica confermati
		/// </summary>
		public event EventHandler VerificaConfermati;
		/// <summary>
		/// Evento fatto scattare al momento del parso della richiesta di verifica accettati
		/// </summary>
		public event EventHandler VerificaAccettati;
		/// <summary>
		/// Evento fatto scattare al momento del parso della richiesta di verifica rifiutati
		/// </summary>
		public event EventHandler VerificaRifiutati;
		/// <summary>
		/// Evento fatto scattare al momento del parso della richiesta di navigazione
		/// </summary>
		public event EventHandler NavigaDocumenti;
		#endregion
		#region Metodi
		/// <summary>
		/// Callers must assign Configuration and await this method before relying on IsPA. Every
		/// call rebuilds the configuration and recomputes the flag.
		/// </summary>
		public async Task SetConfigAzienda()
		{
			// The configuration value is awaited here because the constructor cannot do it.
			configurazioniAzienda = new ConfigurazioniAzienda(await Configuration.Value);
			// The comparison is exact and case-sensitive. FirmType "PA" gives true, while "pa", a
			// null value or any other type gives false.
			if (configurazioniAzienda.FirmType == "PA") IsPA = true; else IsPA = false;
		}

		/// <summary>
		/// Notifica l'evento di richiesta di acquisizione
		/// </summary>
		public void Acquisisci()
		{
			_logger.Trace($"Inizio di {nameof(Acquisisci)}");
			OnAcquisisciDocumenti(EventArgs.Empty);
			_logger.Trace($"Fine di {nameof(Acquisisci)}");
		}
		/// <summary>
		/// Notifica l'evento di annullamento della funzionalità
		/// </summary>
		public void Annulla()
		{
			OnChiudi(EventArgs.Empty);
		}

		private void OnAcquisisciDocumenti(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnAcquisisciDocumenti)}");
			// With no subscriber the acquisition request is dropped without error.
			if (AcquisisciDocumenti != null) AcquisisciDocumenti(this, args);
			_logger.Trace($"Fine di {nameof(OnAcquisisciDocumenti)}");
		}

		/// <summary>
		/// The private raisers are reached only through the public methods of the same family. For
		/// example, Verifica raises VerificaDocumenti.
		/// </summary>
		private void OnVerificaDocumenti(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnVerificaDocumenti)}");
			if (VerificaDocumenti != null) VerificaDocumenti(this, args);
			_logger.Trace($"Fine di {nameof(OnVerificaDocumenti)}");
		}

		private void OnVerificaConfermati(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnVerificaConfermati)}");
			if (VerificaConfermati != null) VerificaConfermati (this, args);
			_logger.Trace($"Fine di {nameof(OnVerificaConfermati)}");
		}

		private void OnVerificaAccettati(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnVerificaAccettati)}");
			if (VerificaAccettati != null) VerificaAccettati(this, args);
			_logger.Trace($"Fine di {nameof(OnVerificaAccettati)}");
		}

		private void OnVerificaRifiutati(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnVerificaRifiutati)}");
			if (VerificaRifiutati != null) VerificaRifiutati(this, args);
			_logger.Trace($"Fine di {nameof(OnVerificaRifiutati)}");
		}

		private void OnNavigaDocumenti(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnNavigaDocumenti)}");
			if (NavigaDocumenti != null) NavigaDocumenti(this, args);
			_logger.Trace($"Fine di {nameof(OnNavigaDocumenti)}");
		}

		/// <summary>
		/// Notifica l'evento di richiesta di Verifica
		/// </summary>
		public void Verifica()
		{
			_logger.Trace($"Inizio di {nameof(Verifica)}");
			OnVerificaDocumenti(EventArgs.Empty);
			_logger.Trace($"Fine di {nameof(Verifica)}");
		}
		/// <summary>
		/// Notifica l'evento di richiesta di Verifica Confermati
		/// </summary>
		public void Confermati()
		{
			_logger.Trace($"Inizio di {nameof(Confermati)}");
			OnVerificaConfermati(EventArgs.Empty);
			_logger.Trace($"Fine di {nameof(Confermati)}");
		}
		/// <summary>
		/// Notifica l'evento di richiesta di Verifica Accettati
		/// </summary>
		public void Accettati()
		{
			_logger.Trace($"Inizio di {nameof(Accettati)}");
			OnVerificaAccettati(EventArgs.Empty);
			_logger.Trace($"Fine di {nameof(Accettati)}");
		}
		/// <summary>
		/// Notifica l'evento di richiesta di Verifica Rifiutati
		/// </summary>
		public void Rifiutati()
		{
			_logger.Trace($"Inizio di {nameof(Rifiutati)}");
			OnVerificaRifiutati(EventArgs.Empty);
			_logger.Trace($"Fine di {nameof(Rifiutati)}");
		}
		/// <summary>
		/// Notifica l'evento di richiesta di Naviga 
		/// </summary>
		public void Naviga()
		{
			_logger.Trace($"Inizio di {nameof(Naviga)}");
			OnNavigaDocumenti(EventArgs.Empty);
			_logger.Trace($"Fine di {nameof(Naviga)}");
		}
		#endregion
		private void OnChiudi(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnChiudi)}");
			if (Chiudi != null) Chiudi(this, args);
			_logger.Trace($"Fine di {nameof(OnChiudi)}");
		}
	}
}
