using System.Collections;
using System.ComponentModel;
using Lorbemex.OBRAZO.Legacy.ReadOnly;

namespace TalviTra.Controls
{
    /// <summary>
    /// Elenco dei documenti di vendita di più tipi (uno per classe di sola lettura), mostrato in
    /// un'unica griglia di ricerca.
    /// </summary>
    public class ElencoDocumentiBindingList : BindingList<ElencoDocumento>
    {
        public void AddCollection(ICollection documenti)
        {
            foreach (ElencoDocumento documento in documenti)
                this.Add(documento);
        }
    }

    /// <summary>Come ElencoDocumentiBindingList, per i documenti d'acquisto.</summary>
    public class ElencoDocumentiAcquistoBindingList : BindingList<ElencoDocumentoAcquisti>
    {
        public void AddCollection(ICollection documenti)
        {
            foreach (ElencoDocumentoAcquisti documento in documenti)
                this.Add(documento);
        }
    }
}
