/*
 * Entity Framework context exposing the two configuration tables.
 */
using System;
using System.Data.Entity;
using Lorbemex.OBRAZO.TustenaCRM.Model;

namespace TustenaCRMUI.Model
{
  public class TustenaCRMUIDBContext : DbContext
  {
    /// <summary>
    /// Looks up the connection string named TustenaCRMDbContext in the application configuration
    /// file.
    /// </summary>
    public TustenaCRMUIDBContext()
        : base("name=TustenaCRMDbContext")
    {
    }

    /// <summary>
    /// Accepts either a full connection string or a name=... reference.
    /// </summary>
    public TustenaCRMUIDBContext(String connectionstring)
        : base(connectionstring)
    {
    }

    public virtual DbSet<GT_ConfigurazioneAzienda> ConfigurazioneAzienda { get; set; }
    public virtual DbSet<GT_ConfigurazioneAziendaXTipo> ConfigurazioneAziendaXTipo { get; set; }
  }
}
