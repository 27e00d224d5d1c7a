/*
 * Active control container whose grouping area is shown or hidden through GroupingVisible.
 */
namespace DMTStoragePanel.MVC
{
  public interface IGroupingActiveControlContainer : IActiveControlContainer
  {
    bool GroupingVisible { get; set; }
  }
}
