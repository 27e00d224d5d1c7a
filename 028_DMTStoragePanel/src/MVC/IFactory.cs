namespace DMTStoragePanel.MVC
{
  /// <summary>
  /// Factory provided by an IApplicationType.
  /// </summary>
  public interface IFactory
  {
  }
}
