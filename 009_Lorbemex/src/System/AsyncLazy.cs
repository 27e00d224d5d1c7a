using System.Threading.Tasks;

namespace System
{
    /// <summary>
    /// The lazy value is a Task, so Value starts the work once and every caller awaits the same
    /// task.
    /// </summary>
    public  class AsyncLazy<T> : Lazy<Task<T>>
    {
        /// <summary>
        /// Initializes a new instance of the Lazy&lt;TTask&gt; class. 
        /// </summary>
        /// <param name="taskFactory">The delegate that is invoked on a background thread to produce the value when it is needed.
        /// </param>
        public AsyncLazy(Func<Task<T>> taskFactory)
            : base(() => Task.Run(taskFactory))
        {
        }

        /// <summary>
        /// Initializes a new instance of the Lazy&lt;TTask&gt; class. 
        /// </summary>
        /// <param name="valueFactory">The value of the lazy initialization.
        /// </param>
        public AsyncLazy(T valueFactory)
            : base(() => Task.FromResult(valueFactory))
        {
        }

        /// <summary>
        /// Lets callers write await lazy instead of await lazy.Value.
        /// </summary>
        public System.Runtime.CompilerServices.TaskAwaiter<T> GetAwaiter() { return Value.GetAwaiter(); }
    }

}
