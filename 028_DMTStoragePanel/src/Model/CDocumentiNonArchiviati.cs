/*
 * Carries a document count for one emission year and month pair.
 */
namespace DMTStoragePanel.Model
{
    public class CDocumentiNonArchiviati
    {
        public int NumeroDocumenti { get; set; }

        public int AnnoEmissione { get; set; }

        public int MeseEmissione { get; set; }
    }
}
