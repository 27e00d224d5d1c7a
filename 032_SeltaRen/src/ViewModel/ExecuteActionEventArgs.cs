/*
 * Carries the name of an action to run and whether to run it asynchronously, with a generic
 * subclass that adds a typed argument.
 */
using System;

namespace SeltaRen.ViewModel
{
    public class ExecuteActionEventArgs : EventArgs
    {
        public ExecuteActionEventArgs(string actionName, bool async)
        {
            ActionName = actionName;
            Async = async;
        }

        public string ActionName { get; private set; }
        public bool Async { get; private set; }
    }

    /// <summary>
    /// Adds a typed payload alongside the base name and async flag.
    /// </summary>
    public class ExecuteActionEventArgs<TArgs> : ExecuteActionEventArgs
    {
        public ExecuteActionEventArgs(string actionName, bool async, TArgs args)
            : base(actionName, async)
        {
            Args = args;
        }

        public TArgs Args { get; private set; }
    }
}
