/*
 * Carries the tag names a Reload event reports, stored exactly as passed.
 */
using System;
using System.Collections.Generic;

namespace DorriNexAnagrafiche.ViewModel
{
	public class ReloadEventArgs : EventArgs
	{
		public ReloadEventArgs(IEnumerable<string> tags)
		{
			Tags = tags;
		}

		public IEnumerable<string> Tags { get; private set; }
	}
}
