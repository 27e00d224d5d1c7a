/*
 * Contract for a view area that exposes its selected object and view context and accepts named
 * components.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DMTStoragePanel.MVC
{
  public interface IActiveControlContainer
  {
    object SelectedObject { get; }

    IViewContext Context { get; }

    void AddComponents(Dictionary<string, IComponent> components);
  }
}
