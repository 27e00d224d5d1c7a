/*
 * Carries the Guid of the newly selected item, fixed at construction.
 */
using System;

namespace SeltaRen.Event
{
    public class SelectedItemChangedEventArgs : EventArgs
    {
        public SelectedItemChangedEventArgs(Guid id)
        {
            ID = id;
        }
        public Guid ID { get; private set; }
    }
}
