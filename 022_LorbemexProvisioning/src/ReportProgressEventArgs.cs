/*
 * Carries the object currently being processed and a ReportProgressWhen value to progress
 * handlers; both are settable, so a handler can change them.
 */
using System;

namespace Lorbemex.Provisioning
{
	public class ReportProgressEventArgs : EventArgs
	{
		private object currentObject;
		private ReportProgressWhen when;

		public ReportProgressEventArgs(object currentObject, ReportProgressWhen when)
		{
			this.currentObject = currentObject;
			this.when = when;
		}

		public object CurrentObject
		{
			get { return currentObject; }
			set { this.currentObject = value; }
		}

		public ReportProgressWhen When
		{
			get { return when; }
			set { this.when = value; }
		}
	}
}
