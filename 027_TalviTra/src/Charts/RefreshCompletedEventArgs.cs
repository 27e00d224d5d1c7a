/*
 * Reports a finished refresh, carrying any error and the cancelled flag but never user state.
 */
using System;
using System.ComponentModel;

namespace TalviTra.Charts
{
    class RefreshCompletedEventArgs : AsyncCompletedEventArgs
    {
        public RefreshCompletedEventArgs(Exception error, bool cancelled) : base(error, cancelled, null)
        {
        }
    }
}
