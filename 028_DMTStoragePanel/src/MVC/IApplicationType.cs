/*
 * Contract for a named application type with resources that returns factories by generic IFactory
 * type or by runtime Type.
 */
using System;
using System.Collections.Generic;

namespace DMTStoragePanel.MVC
{
  public interface IApplicationType
  {
    string Name { get; }

    T GetFactory<T>()
      where T : IFactory;

    object GetFactory(Type type);

    Dictionary<string, object> Resources { get; }
  }
}
