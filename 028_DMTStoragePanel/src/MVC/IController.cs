/*
 * Controller contract bound to an IFormView, with Initialize, Run, Destroy and RefreshView steps.
 */
namespace DMTStoragePanel.MVC
{
  public interface IController
  {
    IFormView View { get; set; }

    void Initialize();

    void Run();

    void Destroy();

    void RefreshView();
  }
}
