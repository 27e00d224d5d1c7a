using System;
using System.Threading;

namespace TalviTra
{
	public class ApplicationInstance : IDisposable
	{
		/// <summary>
		/// Held to keep the lock until disposal.
		/// </summary>
		Mutex mutex;

		public bool IsPrevInstance(Guid AppId)
		{
			bool val = false;
			var mutexString = AppId.ToString();
			// val is false when this named mutex already exists, so another instance is running.
			mutex = new Mutex(true, mutexString, out val);
			return !val;
		}

		~ApplicationInstance()
		{
			Dispose(false);
		}
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				mutex.SafeWaitHandle.Dispose();
		}
		public void Dispose()
		{
			Dispose(true);
		}
	}
}
