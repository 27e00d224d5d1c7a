/*
 * Turns UI commands into logged events that an outside subscriber handles. Each of the six async
 * methods wraps an action name in ExecuteActionEventArgs with Async set to true, then awaits the
 * Task returned by the ExecuteAction subscriber; with no subscriber it finishes at once.
 * ElaboraNagrafiche and RipulisciAttivita instead raise ElaboraAnagrafiche and RipulisciAttivia
 * synchronously. Every entry point writes a trace line before and after raising its event.
 * ExecuteActionEventArgs<TArgs> adds a typed payload to the same name and flag.
 */
using System;
using System.Threading.Tasks;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.DES;
using NLog;

namespace DorriNexAnagrafiche.ViewModel
{
    public class ElaborazioneViewModel
    {
        #region Attributi Privati

        /// <summary>
        /// Static, so every instance writes to the same class logger.
        /// </summary>
        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        #endregion

        public event EventHandlerAsync ElaboraAnagrafiche;
		/// <summary>
		/// Subscribers return a Task; the action methods await it, so their closing trace entry is
		/// written only after that Task completes.
		/// </summary>
		public event EventHandlerAsync<ExecuteActionEventArgs> ExecuteAction;
		public event EventHandler RipulisciAttivia;

		public async Task AssociaNuoviClientiAsync()
		{
			_logger.Trace("Inizio di {0}", "AssociaNuoviClientiAsync");

			// Only the action name is sent, with no payload; the true argument sets Async.
			await OnExecuteAction(new ExecuteActionEventArgs("AssociaNuoviClienti", true));

			_logger.Trace("Fine di {0}", "AssociaNuoviClientiAsync");
		}

		public async Task AssociaNuoviFornitoriAsync()
		{
			_logger.Trace("Inizio di {0}", "AssociaNuoviFornitoriAsync");

			await OnExecuteAction(new ExecuteActionEventArgs("AssociaNuoviFornitori", true));

			_logger.Trace("Fine di {0}", "AssociaNuoviFornitoriAsync");
		}

		public async Task AssociaVerificaClientiAsync()
		{
			_logger.Trace("Inizio di {0}", "AssociaVerificaClientiAsync");

			await OnExecuteAction(new ExecuteActionEventArgs("AssociaVerificaClienti", true));

			_logger.Trace("Fine di {0}", "AssociaVerificaClientiAsync");
		}

		public async Task AssociaVerificaFornitoriAsync()
		{
			_logger.Trace("Inizio di {0}", "AssociaVerificaFornitoriAsync");

			await OnExecuteAction(new ExecuteActionEventArgs("AssociaVerificaFornitori", true));

			_logger.Trace("Fine di {0}", "AssociaVerificaFornitoriAsync");
		}

		public void ElaboraNagrafiche()
        {
            _logger.Trace("Inizio di {0}", "ElaboraNagrafiche");

            OnElaboraAnagrafiche(EventArgs.Empty);

            _logger.Trace("Fine di {0}", "ElaboraNagrafiche");
        }

		public void RipulisciAttivita()
		{
            _logger.Trace("Inizio di {0}", "RipulisciAttivita");

            OnRipulisciDati(EventArgs.Empty);

            _logger.Trace("Fine di {0}", "RipulisciAttivita");
        }

		public async Task VerificaClientiAsync()
		{
			_logger.Trace("Inizio di {0}", "VerificaClientiAsync");

			await OnExecuteAction(new ExecuteActionEventArgs("VerificaClienti", true));

			_logger.Trace("Fine di {0}", "VerificaClientiAsync");
		}

		public async Task VerificaFornitoriAsync()
		{
			_logger.Trace("Inizio di {0}", "VerificaFornitoriAsync");

			await OnExecuteAction(new ExecuteActionEventArgs("VerificaFornitori", true));

			_logger.Trace("Fine di {0}", "VerificaFornitoriAsync");
		}

		/// <summary>
		/// If several subscribers are attached, invoking the multicast delegate runs them all in
		/// order, but only the last one's Task is returned and awaited.
		/// </summary>
		protected virtual Task OnExecuteAction(ExecuteActionEventArgs args)
		{
            _logger.Trace("Inizio di {0}", "OnExecuteAction");

            // Copying the delegate to a local first means an unsubscribe between the null check
            // and the call cannot cause a null invocation.
            var handler = ExecuteAction;
			if (handler != null)
			{
				return handler(this, args);
			}
			// An already completed Task, so awaiting callers continue immediately when nobody
			// handles the action.
			return Task.FromResult(true);
		}

		/// <summary>
		/// Private, so the ElaboraAnagrafiche event can only be raised through ElaboraNagrafiche.
		/// </summary>
		private void OnElaboraAnagrafiche(EventArgs args)
        {
            _logger.Trace("Inizio di {0}", "OnElaboraAnagrafiche");

            EventHandlerAsync handler = ElaboraAnagrafiche;
            if (handler != null) ElaboraAnagrafiche(this, args);

            _logger.Trace("Fine di {0}", "OnElaboraAnagrafiche");
        }

        private void OnRipulisciDati(EventArgs args)
		{
            _logger.Trace("Inizio di {0}", "OnRipulisciDati");

            var handler = RipulisciAttivia;
            if (handler != null) RipulisciAttivia(this, args);

            _logger.Trace("Fine di {0}", "OnRipulisciDati");
        }
    }

	/// <summary>
	/// Carries the action name and Async flag; the private setters leave both fixed once
	/// constructed.
	/// </summary>
	public class ExecuteActionEventArgs : EventArgs
	{
		public ExecuteActionEventArgs(string actionName, bool async)
		{
			ActionName = actionName;
			Async = async;
		}

		public bool Async { get; private set; }

		public string ActionName { get; private set; }
	}

	/// <summary>
	/// Adds a typed payload; a subscriber given the base type can cast to this class to read Args.
	/// </summary>
	public class ExecuteActionEventArgs<TArgs> : ExecuteActionEventArgs
	{
		public ExecuteActionEventArgs(string actionName, bool async, TArgs args) : base(actionName, async)
		{
			Args = args;
		}

		public TArgs Args { get; private set; }
	}
}
