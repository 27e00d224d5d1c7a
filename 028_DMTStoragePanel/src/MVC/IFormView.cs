/*
 * View backed by a WinForms Form that also exposes the container of its active control.
 */
using System.Windows.Forms;

namespace DMTStoragePanel.MVC
{
  public interface IFormView : IView
  {
    Form FormView { get; }

    IActiveControlContainer ActiveControlContainer { get; }
  }
}
