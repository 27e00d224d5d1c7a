/*
 * Entity Framework context that exposes the scheduled-activity table and looks up activity-type
 * descriptions by raw SQL.
 */
using System.Data.Entity;
using System.Linq;
using Lorbemex.OBRAZO.WTaskScheduler.Model;
using System.Data.SqlClient;

namespace Lorbemex.OBRAZO.WTaskScheduler.Model
{
    public class TaskSchedulerDbContext : DbContext
    {
        /// <summary>
        /// Reads the connection string named TaskSchedulerContext from the application
        /// configuration.
        /// </summary>
        public TaskSchedulerDbContext()
            : base(@"name=TaskSchedulerContext"){ }

        public TaskSchedulerDbContext( string connectionstring) 
            : base(connectionstring){            }

        public virtual DbSet<AttivitaPianificate> AttivitaPianificate { get; set; }

        /// <summary>
        /// Returns the matching Descrizione, or null when no type row has that ID; the id is passed
        /// as a parameter.
        /// </summary>
        public string OttieniTipoAttivitaDaId(int id)
        {
            return Database.SqlQuery<string>("Select Descrizione From AttivitaPianificataTipo where ID = @ID", 
                new SqlParameter("ID", id)).FirstOrDefault();
        }
    }
}
