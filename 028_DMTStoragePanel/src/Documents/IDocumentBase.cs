/*
 * Contract for a document identified by IDDocumento. It has a read-only type and state, a filter,
 * a signing device ID and an AvviaTra value. It is filled either from a DataRowView or from an
 * AttivitaArchiviazione record.
 */
using DMTStoragePanel.Filters;
using System;
using System.Data;

namespace DMTStoragePanel.Documents
{
  public interface IDocumentBase
  {
    /// <summary> ID del documento </summary>
    Guid IDDocumento { get; set; }

    /// <summary> Id tipo documento </summary>
    TipoOggetto IDTipoOggetto { get; }

    TipoStato Stato { get; }

    IFilterBase Filtri { get; set; }

    int IDDispositivoFirma { get; set; }

    int AvviaTra { get; set; }

    void Initialize(DataRowView dataRowView);

    void Initialize(Model.AttivitaArchiviazione dataRowView);
  }
}
