/*
 * Settings for one activity of a given TipoOggetto, with defaults taken from a StorageDbContext or
 * an AttivitaArchiviazione. ConvertToDocumentBase turns them into a document. IDDispositivoFirma
 * is nullable here but a plain int on IDocumentBase.
 */
using DMTStoragePanel.Documents;
using System.Collections.Generic;

namespace DMTStoragePanel.Model
{
  public interface IStorageSettings
  {
    TipoOggetto TipoOggetto { get; }

    bool Elabora { get; set; }

    bool FirmaAbilitata { get; set; }

    string Titolo { get; set; }

    void ApplyDefault(StorageDbContext dbContext);

    void InitializeFromAttivita(AttivitaArchiviazione attivitaArchiviazione);

    int? IDDispositivoFirma { get; set; }

    IDocumentBase ConvertToDocumentBase();

    int AvviaTra { get; set; }

    IList<EsitoValidazione> Validazioni { get; set; }
  }
}
