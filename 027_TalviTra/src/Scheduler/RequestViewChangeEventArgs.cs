/*
 * Carries the untyped view identifier that a navigation link click asks the scheduler to show.
 */
using System;

namespace TalviTra.Scheduler
{
	public class RequestViewChangeEventArgs : EventArgs
	{
		private object viewId;

		public RequestViewChangeEventArgs(object viewId)
		{
			ViewId = viewId;
		}

		public object ViewId
		{
			get { return this.viewId; }
			set { this.viewId = value; }
		}
	}
}
