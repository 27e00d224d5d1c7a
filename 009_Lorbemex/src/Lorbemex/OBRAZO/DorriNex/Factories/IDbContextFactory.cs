/*
 * Disposable holder that exposes one Entity Framework DbContext of type T.
 */
using System;
using System.Data.Entity;

namespace Lorbemex.OBRAZO.DorriNex.Factories
{
    public interface IDbContextFactory<T> : IDisposable where T : DbContext
    {
        T DbContext { get; }
    }
}
