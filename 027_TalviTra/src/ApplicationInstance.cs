using System;
using System.IO;
using System.Threading;

namespace TalviTra
{
	public class ApplicationInstance : IDisposable
	{
		/// <summary>
		/// Held to keep the lock until disposal.
		/// </summary>
		Mutex mutex;
		FileStream file;

		public bool IsPrevInstance(Guid AppId)
		{
			bool val = false;
			var mutexString = AppId.ToString();
			// val is false when this named mutex already exists, so another instance is running.
			mutex = new Mutex(true, mutexString, out val);
			// Under Mono a named mutex is seen by its own process only: an exclusive lock on a file
			// named after it in the temp folder holds against the other processes too.
			file = new FileStream(Path.Combine(Path.GetTempPath(), mutexString + ".lck"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
			try { file.Lock(0, 1); } catch (IOException) { val = false; }
			return !val;
		}

		~ApplicationInstance()
		{
			Dispose(false);
		}
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				mutex.SafeWaitHandle.Dispose();
				file.Dispose();
			}
		}
		public void Dispose()
		{
			Dispose(true);
		}
	}
}
