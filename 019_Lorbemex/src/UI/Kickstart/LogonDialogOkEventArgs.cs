/*
 * Results a LogonDialogOk handler sets. The coordinator checks ApplicationExit first, which closes
 * the splash and returns, and then BadCredentials, which closes the splash and shows the logon
 * form again. Both start false.
 */
namespace Lorbemex.UI.Kickstart
{
	/// <summary>
	/// Summary description for LogonDialogOkEventArgs.
	/// </summary>
	public class LogonDialogOkEventArgs
	{
		public LogonDialogOkEventArgs() {
			badCredentials=false;
		}

		private bool badCredentials;
		public bool BadCredentials {
			get { return badCredentials;}
			set {badCredentials=value;}
		}

		private bool applicationExit;
		public bool ApplicationExit {
			get { return applicationExit;}
			set {applicationExit=value;}
		}
	}
}
