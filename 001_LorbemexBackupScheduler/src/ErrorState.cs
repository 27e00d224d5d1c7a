/*
 * A State subclass that records a failure as an exception plus a message, and renders both after
 * the base state's text.
 */
using System;
namespace Lorbemex.BackupScheduler
{
	public class ErrorState : State
	{
		private System.Exception exception;
		private string message;

		/// <summary>
		/// Leaves exception and message null, so ToString prints them as empty text.
		/// </summary>
		public ErrorState()
		{
		}

		public ErrorState(System.Exception exception, string message)
		{
			this.exception = exception;
			this.message = message;
		}

		public System.Exception Exception { get { return exception; } }
		public string Message { get { return message; } set { message = value; } }
		
		public override string ToString()
		{
			// The inner exception is appended only when both exception and inner exception are
			// non-null.
			if (Exception != null && Exception.InnerException != null)
				return string.Format("{0}, {1}, {2}, {3}", base.ToString(), Message, Exception, Exception.InnerException);
			else
				return string.Format("{0}, {1}, {2}", base.ToString(), Message, Exception);
		}
	}
}
