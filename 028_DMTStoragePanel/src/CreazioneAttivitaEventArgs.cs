using System;

namespace DMTStoragePanel
{
    /// <summary>
    /// Descrizione dell'attività di archiviazione di cui è iniziata la creazione.
    /// </summary>
    public class CreazioneAttivitaEventArgs : EventArgs
    {
        public string Description { get; private set; }

        public CreazioneAttivitaEventArgs(string description)
        {
            this.Description = description;
        }
    }
}
