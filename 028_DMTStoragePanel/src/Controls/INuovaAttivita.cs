/*
 * Contract for a control built on an IStorageSettings data source. It is initialised either
 * synchronously with a given StorageDbContext or asynchronously without one, and refreshed with
 * new settings. Its events report loading, loaded and Elabora changes.
 */
using DMTStoragePanel.Model;
using System;
using System.Threading.Tasks;

namespace DMTStoragePanel.Controls
{
  public interface INuovaAttivita
  {
    event EventHandler ElaboraChanged;

    event EventHandler DataSourceLoaded;

    event EventHandler DataSourceLoading;

    IStorageSettings DataSource { get; }

    void InitDataSource(IStorageSettings settings, StorageDbContext dbContext);

    Task InitDataSourceAsync(IStorageSettings settings);

    void RefreshDataSource(IStorageSettings settings);
  }
}
