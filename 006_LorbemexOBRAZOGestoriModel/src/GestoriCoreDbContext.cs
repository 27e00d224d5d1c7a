/*
 * Entity Framework context mapping the Utente table as Utenti, opened by config name or by an
 * explicit connection string.
 */
using System.Data.Entity;

namespace Lorbemex.OBRAZO.Gestori.Model
{
    public class GestoriCoreDbContext : DbContext
    {
        public GestoriCoreDbContext() : base("name=GestoriCoreDbContext")
        {
            // A null initializer stops EF from creating or altering the schema, so the database
            // must already exist.
            Database.SetInitializer<GestoriCoreDbContext>(null);
        }

        public GestoriCoreDbContext(string connectionstring) : base(connectionstring)
        {
            Database.SetInitializer<GestoriCoreDbContext>(null);
        }

        public virtual DbSet<Utente> Utenti { get; set; }
    }
}
