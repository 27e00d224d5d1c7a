/*
 * Async-initialisable lookup returning a named value as caller-chosen type T.
 */
using System;

namespace Lorbemex.OBRAZO.DorriNex.Configuration
{
    public interface IDMTEnvironment : IAsyncInitializable
    {
        T Get<T>(string name);
    }
}
