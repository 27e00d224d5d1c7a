/*
 * Contract for a settings control that builds its controls through InitializeControls, resets
 * through ApplyDefault, and exchanges values with a document through Fill and Get.
 */
using DMTStoragePanel.Documents;

namespace DMTStoragePanel.Controls
{
  public interface IControlImpostazioni
  {
    bool InitializedControls { get; }

    void InitializeControls();

    void ApplyDefault();

    void Fill(IDocumentBase documentBase);

    void Get(IDocumentBase documentBase);
  }
}
