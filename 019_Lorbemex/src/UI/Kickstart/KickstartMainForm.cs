/*
 * Base main form for the kickstart sequence. On load it swaps the splash onto its own thread.
 * InitializeAsync runs KickstartInit on a new thread, and SafeKickstartInitCompleted marshals the
 * KickstartInitCompleted callback to the UI thread. Closing the form aborts an init thread that is
 * still set, unless the close was cancelled.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lorbemex.UI.Kickstart
{
	/// <summary>
	/// Summary description for KickstartMainForm.
	/// </summary>
	public class KickstartMainForm : XtraForm
	{
		//constructor

		public KickstartMainForm()
		{
			
		}

		//methods

		protected void EnsureSplashCreated()
		{
			KickstartCoordinator.EnsureSplashCreated();
		}

		protected void InitializeAsync(object argument)
		{
			initThread = new Thread(new ParameterizedThreadStart(KickstartInit));
			initThread.Start(argument);
		}


		private Thread initThread;
		
		/// <summary>
		/// For use from the worker thread in KickstartInit. Invoke blocks until the UI thread has
		/// run KickstartInitCompleted.
		/// </summary>
		protected void SafeKickstartInitCompleted()
		{
			if (InvokeRequired) 
				Invoke(new ThreadCompletedDelegate(KickstartInitCompleted));
			else 
				KickstartInitCompleted();
		}

		protected virtual void KickstartInitCompleted() {
		}

		protected virtual void KickstartInit(object argument) {
		}


		//custom events

		protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
		{
			base.OnFormClosing(e);


			// Runs after base.OnFormClosing, so a FormClosing handler that cancels the close also
			// keeps the init thread alive.
			if (initThread!=null && !e.Cancel)
				initThread.Abort();
		}

		protected override void OnLoad(System.EventArgs e)
		{
			// Runs before base.OnLoad, so Load handlers already see the new splash owned by this
			// form.
			KickstartCoordinator.SwitchSplashFormContext();
			base.OnLoad(e);

		}

		private delegate void ThreadCompletedDelegate();
	}
}
