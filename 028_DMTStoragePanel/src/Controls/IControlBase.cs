/*
 * Contract for a document-list control: its object type, Process and New flags, refresh or reload
 * of its data, and the selected document.
 */
namespace DMTStoragePanel.Controls
{
  public interface IControlBase
  {
    TipoOggetto IDTipoOggetto { get; set; }
    bool Process { get; set; }
    bool New { get; set; }

    void RefreshDataSource();

    void ReloadDataSource();

    Documents.IDocumentBase GetDocumentSelected();
  }
}
