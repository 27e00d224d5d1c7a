using System.Data.Entity;
using Lorbemex.OBRAZO.DorriNex.Data;

namespace Lorbemex.OBRAZO.DorriNexDocExchange.Data.NoBinary
{
    /// <summary>
    /// Lo stesso modello di DorriNexDbContext senza i contenuti binari dei documenti (XML, PDF,
    /// file firmati e allegati dei messaggi), per le griglie che leggono molte righe.
    /// </summary>
    public class NoBinaryDorriNexDbContext : DorriNexDbContext
    {
        public NoBinaryDorriNexDbContext()
        {
            Database.SetInitializer<NoBinaryDorriNexDbContext>(null);
        }

        public NoBinaryDorriNexDbContext(string connectionString) : base(connectionString)
        {
            Database.SetInitializer<NoBinaryDorriNexDbContext>(null);
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Entity<DocExchangeBinaryData>()
                .Ignore(e => e.DocXML)
                .Ignore(e => e.DocPDF)
                .Ignore(e => e.DocExchange)
                .Ignore(e => e.DocSigned);

            modelBuilder.Entity<DocExchangeResultContent>()
                .Ignore(e => e.Data);
        }
    }
}
