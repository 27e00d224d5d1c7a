using System;

namespace MelnoRa.Event
{
    /// <summary>
    /// Informazioni sulla selezione di un documento nell'elenco
    /// </summary>
    public class SelectedItemChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Identifies the selected document by Guid; Guid.Empty is not rejected here.
        /// </summary>
        public SelectedItemChangedEventArgs(Guid id)
        {
            ID = id;
        }
        /// <summary>
        /// Recupera l'Id dell'elemento selezionato
        /// </summary>
        public Guid ID { get; private set; }
    }
}
