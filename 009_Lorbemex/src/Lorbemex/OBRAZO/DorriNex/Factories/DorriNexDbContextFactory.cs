using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;

namespace Lorbemex.OBRAZO.DorriNex.Factories
{
    /// <summary>
    /// Crea alla prima lettura un DorriNexDbContext sulla stringa di connessione delle impostazioni
    /// e lo rilascia con Dispose.
    /// </summary>
    public class DorriNexDbContextFactory : IDbContextFactory<DorriNexDbContext>
    {
        private string _connectionString;
        private DorriNexDbContext _dbContext;

        public DorriNexDbContextFactory(IDMTSettings settings)
        {
            _connectionString = settings.GetSetting<string>("ConnectionString");
        }

        public DorriNexDbContext DbContext
        {
            get { return _dbContext ?? (_dbContext = new DorriNexDbContext(_connectionString)); }
        }

        public void Dispose()
        {
            _dbContext?.Dispose();
            _dbContext = null;
        }
    }
}
