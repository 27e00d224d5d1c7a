/*
 * Event data for a reload: it holds the tags naming the lists that changed, stored as the
 * reference it is given.
 */
using System;
using System.Collections.Generic;

namespace SeltaRen.ViewModel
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
