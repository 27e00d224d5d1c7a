/*
 * Entity Framework 6 context for the history tables, exposing history rows and activity type rows
 * as sets.
 */
namespace Lorbemex.OBRAZO.ActivityHistory.Model {
    using System.Data.Entity;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class AHDbContext : DbContext {
        
        /// <summary>
        /// The name= form makes EF look up a connection string named AHDbContext in the application
        /// configuration.
        /// </summary>
        public AHDbContext() : 
                base("name=AHDbContext") {
        }
        
        /// <summary>
        /// Every ActivityHistoryManager method uses this overload with the caller's connection
        /// string.
        /// </summary>
        public AHDbContext(string connectionstring) : 
                base(connectionstring) {
        }
        
        public virtual DbSet<AttivitaPianificataHistory> AttivitaPianificataHistory { get; set; }
        
        public virtual DbSet<AttivitaPianificataTipo> AttivitaPianificataTipi { get; set; }
    }
}
