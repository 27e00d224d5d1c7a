/*
 * Active control container whose filtering area is shown or hidden through FilteringVisible.
 */
namespace DMTStoragePanel.MVC
{
  public interface IFilteringActiveControlContainer : IActiveControlContainer
  {
    bool FilteringVisible { get; set; }
  }
}
