using NLog;
using System;

namespace MelnoRa.ViewModel
{
	/// <summary>
	/// Modello di visualizzazione dei dati per l'invio dei documenti
	/// </summary>
	public class InviaDocumentiViewModel
	{
		/// <summary>
		/// This view model holds no data. Each public method only raises its event, and the form's
		/// subscribers do the sending, browsing and closing.
		/// </summary>
		private static ILogger _logger = LogManager.GetCurrentClassLogger();
		
		#region Eventi
		/// <summary>
		/// Evento che fa scattare l'invio dei documenti
		/// </summary>
		public event EventHandler InviaDocumenti;
		/// <summary>
		/// Evento che fa scattare lo sfoglio dei documenti
		/// </summary>
		public event EventHandler SfogliaDocumenti;
		/// <summary>
		/// Evento che fa scattare la chiusura della form
		/// </summary>
		public event EventHandler Chiudi;
		#endregion

		#region Metodi
		/// <summary>
		/// Notifica l'evento di richiesta di Invio
		/// </summary>
		public void Invia()
		{
			_logger.Trace($"Inizio di {nameof(Invia)}");
			OnInviaDocumenti(EventArgs.Empty);
			_logger.Trace($"Fine di {nameof(Invia)}");
		}

		/// <summary>
		/// Notifica l'evento di richiesta di Sfoglio dei documenti
		/// </summary>
		public void Sfoglia()
		{
			_logger.Trace($"Inizio di {nameof(Sfoglia)}");
			OnSfogliaDocumenti(EventArgs.Empty);
			_logger.Trace($"Fine di {nameof(Sfoglia)}");
		}
		/// <summary>
		/// Notifica l'evento di annullamento della funzionalità
		/// </summary>
		public void Annulla()
		{
			// If nothing is subscribed to Chiudi, the form is not closed by this call.
			OnChiudi(EventArgs.Empty);
		}
		#endregion

		private void OnInviaDocumenti(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnInviaDocumenti)}");
			// With no subscriber the send request is dropped without error.
			if (InviaDocumenti != null) InviaDocumenti(this, args);
			_logger.Trace($"Fine di {nameof(OnInviaDocumenti)}");
		}

		private void OnSfogliaDocumenti(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnSfogliaDocumenti)}");
			// With no subscriber the browse request is dropped without error.
			if (SfogliaDocumenti != null) SfogliaDocumenti(this, args);
			_logger.Trace($"Fine di {nameof(OnInviaDocumenti)}");
		}

		private void OnChiudi(EventArgs args)
		{
			_logger.Trace($"Inizio di {nameof(OnChiudi)}");
			if (Chiudi != null) Chiudi(this, args);
			_logger.Trace($"Fine di {nameof(OnChiudi)}");
		}
	}
}
