/*
 * Runs a WinForms startup sequence: an optional logon loop, a splash screen on its own thread, and
 * then the main form on the calling thread. Run must come first, because it sets the form factory
 * and the splash lock object that the other methods use. In the logon loop, OK starts the splash
 * thread, waits for the splash to exist and raises LogonDialogOk. The handler's arguments then
 * decide whether to exit, retry or continue. The main form's OnLoad calls SwitchSplashFormContext,
 * which replaces the splash with one owned by the main form. Application thread exceptions are
 * re-raised through ThreadException.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.CompilerServices;
namespace Lorbemex.UI.Kickstart
{
	/// <summary>
	/// Summary description for KickstartCoordinator.
	/// </summary>
	public static class KickstartCoordinator
	{
		public static event ThreadExceptionEventHandler ThreadException;


		private static KickstartSplashForm splahForm;
		public static KickstartSplashForm SplashForm {
			get {return splahForm;}
		}

		private static KickstartMainForm kickstartMainForm;
		private static IKickstartFormFactory kickstartFormFactory;
		private static object syncSplash;



		internal static object SyncSplash {
			get {return syncSplash;}
		}


		//methods

		public static void EnsureSplashCreated()
		{
			// Polls every 50 ms until SplashMain has assigned the splash form. It checks under the
			// same lock SplashMain holds while creating the form, so it never sees a
			// half-initialised splash. If no splash is ever created, it loops forever.
			while(true)
			{
				lock(SyncSplash)
				{
					if(SplashForm!=null)
						break;	
				}
				Thread.Sleep(50);
			}
		}


		public static void Run(IKickstartFormFactory formFactory) {
			kickstartFormFactory=formFactory;
			// Created here, so EnsureSplashCreated called before Run would lock on null and throw
			// ArgumentNullException.
			syncSplash=new object();

			if (kickstartFormFactory.LogonRequired) {
				Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
				for (;;) {
					KickstartLogonForm logo=kickstartFormFactory.CreateLogonForm();
					Application.Run(logo);

					// Cancel comes from the Annulla button or Esc. LogonDialogCancel is raised and
					// Run returns without creating the main form.
					if (logo.DialogResult==DialogResult.Cancel) 
					{
						if (LogonDialogCancel != null)
							LogonDialogCancel(logo,EventArgs.Empty);
						return;
						
					}
					
					// If no LogonDialogOk handler is subscribed, OK starts no splash and the loop
					// shows a new logon form.
					if (LogonDialogOk!=null) {

						// prima creo il thread della splash
						Thread splash=new Thread(new ParameterizedThreadStart(SplashMain));
						splash.Start(kickstartFormFactory);
						// The wait is needed because SplashForm is null until the splash thread
						// has created it, and the next two calls use it.
						EnsureSplashCreated();
						SplashForm.SafeSetStatus("Login...");
						SplashForm.SafeSetInfo("Lettura dati...","Lettura dati...");

						LogonDialogOkEventArgs args=new LogonDialogOkEventArgs();
						LogonDialogOk(logo,args);
						
					


						if (args.ApplicationExit) {
							CloseSplash();
							return;
						}
						// Bad credentials close this splash and loop back to a new logon form.
						// Each retry starts a fresh splash thread.
						if (!args.BadCredentials)
							break;
						else 
							CloseSplash();

					}
				}
			} else  {
				// Without logon, the splash thread is started without waiting, and the main form
				// is created straight away.
				Thread splash=new Thread(new ParameterizedThreadStart(SplashMain));
				splash.Start(kickstartFormFactory);
			}
			
			kickstartMainForm=formFactory.CreateMainForm();
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			Application.Run(kickstartMainForm);
		}


		/// <summary>
		/// Called from the main form's OnLoad on the UI thread. It creates a new splash owned by
		/// the main form on that thread and pumps messages so it paints. Only then does it close
		/// the old splash, marshalled to the splash thread, so a splash stays visible throughout.
		/// </summary>
		internal static void SwitchSplashFormContext()
		{
			//switch splash form
			if (kickstartFormFactory==null)
				return;
			
			KickstartSplashForm tempSplash=splahForm;
			splahForm=kickstartFormFactory.CreateSplashForm();
			splahForm.Owner=kickstartMainForm;
			splahForm.BringToFront(); 
			splahForm.ShowInTaskbar=false;
			splahForm.Show();
			Application.DoEvents();
			tempSplash.SafeClose();
		}


		/// <summary>
		/// Entry point of the splash thread. The form is created and assigned under the lock, and
		/// then Application.Run gives it its own message loop, which ends when the form is
		/// disposed.
		/// </summary>
		static void SplashMain(object kickStartSplashFormFactory) {
			
			lock(syncSplash) 
			{
				Application.EnableVisualStyles();
				try {
					Application.SetCompatibleTextRenderingDefault(false);
				} catch (InvalidOperationException) {
					// A window already exists, so the text rendering default can no longer be set.
				}
				splahForm=((IKickstartFormFactory) kickStartSplashFormFactory).CreateSplashForm();
				splahForm.ShowInTaskbar=false;
				Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			}
			Application.Run(splahForm);			
		}

		/// <summary>
		/// Clearing the field makes the next EnsureSplashCreated wait for the splash created on the
		/// retry, rather than return the closed one at once.
		/// </summary>
		static void CloseSplash() {
			// Il gestore dell'accesso può averla già chiusa prima del suo messaggio.
			if (!splahForm.IsDisposed)
				splahForm.SafeClose();
			splahForm=null;
		}

		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			if (ThreadException!=null)
				ThreadException(sender,e);
		}

		public static event LogonDialogOkEventHandler LogonDialogOk;
		public static event EventHandler LogonDialogCancel;

	}
}
