/*
 * View contract that keeps components in a dictionary keyed by name and returns them by name and
 * type. It binds to data, takes resources, loads and saves its settings, and can be shown modeless
 * or modal with an owner.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DMTStoragePanel.MVC
{
  public interface IView
  {
    Dictionary<string, IComponent> ViewComponents { get; }

    BindingContext BindingContext { get; }

    T GetComponent<T>(string name)
      where T : IComponent;

    void Show(IWin32Window owner);

    void SetBinding(object dataSource);

    void SetResources(Dictionary<string, object> resources);

    void GetSettings();

    void SaveSettings();

    DialogResult ShowDialog(IWin32Window owner);
  }
}
