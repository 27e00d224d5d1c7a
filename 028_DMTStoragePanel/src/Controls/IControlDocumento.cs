/*
 * Contract for a document control with a New flag and access to its underlying IControlBase.
 */
namespace DMTStoragePanel.Controls
{
  public interface IControlDocumento
  {
    bool New { get; set; }
    IControlBase ControlBase { get; }
  }
}
