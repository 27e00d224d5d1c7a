using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNexDocExchange.Data.NoBinary;

namespace Lorbemex.OBRAZO.DorriNex.Factories
{
    /// <summary>
    /// Crea alla prima lettura un NoBinaryDorriNexDbContext sulla stringa di connessione delle
    /// impostazioni e lo rilascia con Dispose.
    /// </summary>
    public class NoBinaryDorriNexDbContextFactory : IDbContextFactory<NoBinaryDorriNexDbContext>
    {
        private string _connectionString;
        private NoBinaryDorriNexDbContext _dbContext;

        public NoBinaryDorriNexDbContextFactory(IDMTSettings settings)
        {
            _connectionString = settings.GetSetting<string>("ConnectionString");
        }

        public NoBinaryDorriNexDbContext DbContext
        {
            get { return _dbContext ?? (_dbContext = new NoBinaryDorriNexDbContext(_connectionString)); }
        }

        public void Dispose()
        {
            _dbContext?.Dispose();
            _dbContext = null;
        }
    }
}
