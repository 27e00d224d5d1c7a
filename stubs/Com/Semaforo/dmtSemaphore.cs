// Sostituisce il componente COM Semaforo.dmtSemaphore (CLSID 1A512EDC-5B59-11D1-A8E2-004005252C5F):
// semafori con nome validi per tutta la macchina. Ogni semaforo è un file nella cartella temporanea
// (dmtSemaphore/<nome>.lck) su cui il processo che lo prende tiene un blocco esclusivo del sistema
// operativo, fino a Unlock o alla fine del processo.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Semaforo
{
    [ComVisible(true), Guid("1A512EDC-5B59-11D1-A8E2-004005252C5F")]
    public class dmtSemaphore
    {
        readonly Dictionary<string, FileStream> held = new Dictionary<string, FileStream>(StringComparer.OrdinalIgnoreCase);

        static string FileOf(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "dmtSemaphore");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name + ".lck");
        }

        /// <summary>Prende il semaforo, attendendo fino a timeout millisecondi che un altro processo lo
        /// rilasci; false se non lo ottiene.</summary>
        public bool Lock(string name, int timeout)
        {
            lock (held)
            {
                if (held.ContainsKey(name)) return true;
                var stream = new FileStream(FileOf(name), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                DateTime limit = DateTime.UtcNow.AddMilliseconds(timeout);
                while (true)
                {
                    try
                    {
                        stream.Lock(0, 1);
                        held[name] = stream;
                        return true;
                    }
                    catch (IOException)
                    {
                        if (DateTime.UtcNow >= limit) { stream.Dispose(); return false; }
                        Thread.Sleep(50);
                    }
                }
            }
        }

        public void Unlock(string name)
        {
            lock (held)
                if (held.TryGetValue(name, out FileStream stream))
                {
                    held.Remove(name);
                    stream.Unlock(0, 1);
                    stream.Dispose();
                }
        }

        /// <summary>True quando il semaforo è tenuto da un altro processo.</summary>
        public bool IsLocked(string name)
        {
            lock (held)
            {
                if (held.ContainsKey(name)) return false;
                using (var stream = new FileStream(FileOf(name), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                    try
                    {
                        stream.Lock(0, 1);
                        stream.Unlock(0, 1);
                        return false;
                    }
                    catch (IOException)
                    {
                        return true;
                    }
            }
        }
    }
}
