namespace TalviTra
{
	using System;
	using System.Windows.Forms;
	using System.Reflection;

	using log4net;

	using Spring.Context;
	using Spring.Context.Support;

	using Lorbemex.OBRAZO;
	using Lorbemex.OBRAZO.UI;
	using Lorbemex.OBRAZO.VisualBasic;
	using Lorbemex.UI.Kickstart;
	using TalviTra.Scheduler;

	public class KickstartFormFactory : IKickstartFormFactory
	{
		// static Logger for this class
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private bool logonRequired = true;

		public KickstartFormFactory()
		{

		}

		public void Initialize(string[] args)
		{
			if (log.IsInfoEnabled) log.Info("Initialize():Begin");

			//
			// Do the logon stuff.
			//
			string napname = "";

			// Check to see if they've passed a command line to AvvioTest/Kickstart
			string[] logonArgs = CheckArguments(args);

			// Trusted mode ignores command-line credentials even when both are well formed.
			if (logonArgs == null || DMTApplicationGlobals.Instance.IsTrustedMode)
			{
				// Decide logon state.
				logonRequired = true;

				if (DMTApplicationGlobals.Instance.IsTrustedMode)
				{
					if (DMTApplicationGlobals.Instance.CheckCredentials() == DMTCredentialCheckStatus.Authenticated)
						logonRequired = false;

					// An active user forces the login window even after credentials passed, so the
					// login form can resolve the duplicate session.
					if (VbLegacy.IsUserActive(ref napname, DMTApplicationGlobals.Instance.Utente.Nome, DMTApplicationGlobals.Instance.Utente.OID, DMTApplicationGlobals.Instance.ConnectionString))
					{
						// User is currently active...logonRequired...appropriate logic will be handled in LoginForm.
						logonRequired = true;

						if (log.IsInfoEnabled) log.InfoFormat("Initialize():IsUserActive:User already active:Nome = {0}, OID = {1}", DMTApplicationGlobals.Instance.Utente.Nome, DMTApplicationGlobals.Instance.Utente.OID);
					}
					else
					{
						if (log.IsInfoEnabled) log.Info("Initialize():IsUserActive:OK");
					}
				}
			}
			else
			{
				// Init the connection string with arguments given on the command line
				DMTApplicationGlobals.Instance.InitializeConnectionString(logonArgs[0], logonArgs[1]);
				if (DMTApplicationGlobals.Instance.CheckCredentials(logonArgs[0], logonArgs[1]) == DMTCredentialCheckStatus.Authenticated)
				{
					// Set logonRequired to false because we have already successfully authenticated the user using the 
					// arguments provided on the command line.
					logonRequired = false;

					if (VbLegacy.IsUserActive(ref napname, DMTApplicationGlobals.Instance.Utente.Nome, DMTApplicationGlobals.Instance.Utente.OID, DMTApplicationGlobals.Instance.ConnectionString))
					{
						// User is currently active...logonRequired...appropriate logic will be handled in LoginForm.
						logonRequired = true;

						if (log.IsInfoEnabled) log.InfoFormat("Initialize():IsUserActive:User already active:Nome = {0}, OID = {1}", DMTApplicationGlobals.Instance.Utente.Nome, DMTApplicationGlobals.Instance.Utente.OID);
					}
					else
					{
						if (log.IsInfoEnabled) log.Info("Initialize():IsUserActive:OK");
					}
				}
				else
				{
					logonRequired = true;
				}
			}

			if (log.IsInfoEnabled) log.InfoFormat("Initialize():LogonRequired = {0}", logonRequired);

			if (log.IsInfoEnabled) log.Info("Initialize():End");
		}

		private string[] CheckArguments(string[] args)
		{
			// Any count other than exactly two arguments falls back to the trusted or interactive
			// login path.
			if (args.Length != 2)
				return null;

			// Only the text before the first colon is compared, case-insensitively, so "/USER:x"
			// matches but the order must be /user then /pwd.
			if (args[0].Split(':')[0].ToLower().CompareTo("/user") != 0 ||
				args[1].Split(':')[0].ToLower().CompareTo("/pwd") != 0)
				return null;

			string[] logonArgs = new string[2];
			// Splitting into at most two pieces keeps any colons inside the value, so "/pwd:a:b"
			// yields "a:b".
			logonArgs[0] = args[0].Split(new[] { ':' }, 2)[1];
			logonArgs[1] = args[1].Split(new[] { ':' }, 2)[1];

			return logonArgs;
		}

		private Form InitializeSpring()
		{
			IApplicationContext ctx = ContextRegistry.GetContext();

			// Instantiate the main scheduler window here.  The SchedulerWindow
			// object is defined in the Spring context/configuration file (app.config).
			ISchedulerWindow schedulerWindow = (ISchedulerWindow)ctx.GetObject("ISchedulerWindow");
			// The main form comes from the native window of the object Spring builds for
			// "ISchedulerWindow".
			Form mainForm = (Form)schedulerWindow.NativeWindow;
			return mainForm;
		}

        #region IKickstartFormFactory Members

        public KickstartLogonForm CreateLogonForm()
        {
            return new LoginForm();
        }

        public KickstartSplashForm CreateSplashForm()
        {
            return new SplashForm();
        }

        public KickstartMainForm CreateMainForm()
        {
			// The cast through object compiles against any form type and fails only at run time if
			// the form is not a KickstartMainForm.
			return (KickstartMainForm)(object)InitializeSpring();
        }

        public bool LogonRequired
        {
            get { return logonRequired; }
        }

        #endregion
    }
}
