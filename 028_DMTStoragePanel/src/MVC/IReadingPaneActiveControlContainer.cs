/*
 * Active control container with a reading pane that can be toggled and whose text is replaced
 * through UpdateText.
 */
namespace DMTStoragePanel.MVC
{
  public interface IReadingPaneActiveControlContainer : IActiveControlContainer
  {
    bool ReadingPaneVisible { get; set; }

    void UpdateText(string text);
  }
}
