/*
 * Entity Framework context over the header, header log and company configuration tables. It is
 * built either from the named TustenaCRMDbContext entry in the application configuration or from a
 * string passed in; ImportService uses the second way. OnModelCreating marks the header's text
 * properties as non-Unicode.
 */
namespace Lorbemex.OBRAZO.TustenaCRM.Model
{
	using System;
	using System.Data.Entity;

	public class TustenaCRMDbContext : DbContext
	{
		public TustenaCRMDbContext()
			: base("name=TustenaCRMDbContext")
		{
		}

        /// <summary>
        /// ImportService passes the same SqlClient string that it uses for history logging.
        /// </summary>
        public TustenaCRMDbContext(String connectionstring)
            : base(connectionstring)
        {
        }

		public virtual DbSet<TestataIE> TestataIE { get; set; }
		public virtual DbSet<TestaIELog> TestataIELog { get; set; }
		public virtual DbSet<GT_ConfigurazioneAzienda> ConfigurazioneAzienda { get; set; }
		public virtual DbSet<GT_ConfigurazioneAziendaXTipo> ConfigurazioneAziendaXTipo { get; set; }

		protected override void OnModelCreating(DbModelBuilder modelBuilder)
		{
			// IsUnicode(false) makes EF treat these strings as non-Unicode (varchar) values in the
			// model and in query parameters.
			modelBuilder.Entity<TestataIE>()
				.Property(e => e.TestataIEDescrizione)
				.IsUnicode(false);

			modelBuilder.Entity<TestataIE>()
				.Property(e => e.NomeClasseOggetto)
				.IsUnicode(false);

			modelBuilder.Entity<TestataIE>()
				.Property(e => e.NomeClasseFormato)
				.IsUnicode(false);

			modelBuilder.Entity<TestataIE>()
				.Property(e => e.ConfigurazioneOggetto)
				.IsUnicode(false);

			modelBuilder.Entity<TestataIE>()
				.Property(e => e.ConfigurazioneFormato)
				.IsUnicode(false);

			modelBuilder.Entity<TestataIE>()
				.Property(e => e.FileMappaturaDMT)
				.IsUnicode(false);

			modelBuilder.Entity<TestataIE>()
				.Property(e => e.MappaturaDMT)
				.IsUnicode(false);

		}
	}
}
