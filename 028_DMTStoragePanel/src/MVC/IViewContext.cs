/*
 * View context with a name and an optional SubContext. It exposes LastContext and a form factory
 * type, and creates controllers from an application type and an object.
 */
using System;

namespace DMTStoragePanel.MVC
{
  public interface IViewContext
  {
    string Name { get; set; }
    IViewContext SubContext { get; set; }
    IViewContext LastContext { get; }
    Type FormFactoryType { get; }

    IController CreateController(IController controller, IApplicationType applicationType, object obj);
  }
}
