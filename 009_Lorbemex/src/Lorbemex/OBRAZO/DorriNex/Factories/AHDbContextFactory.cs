using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Configuration;

namespace Lorbemex.OBRAZO.DorriNex.Factories
{
    /// <summary>
    /// Crea alla prima lettura il contesto della cronologia attività (AHDbContext) sulla stringa di
    /// connessione delle impostazioni e lo rilascia con Dispose.
    /// </summary>
    public class AHDbContextFactory : IDbContextFactory<AHDbContext>
    {
        private string _connectionString;
        private AHDbContext _dbContext;

        public AHDbContextFactory(IDMTSettings settings)
        {
            _connectionString = settings.GetSetting<string>("ConnectionString");
        }

        public AHDbContext DbContext
        {
            get { return _dbContext ?? (_dbContext = new AHDbContext(_connectionString)); }
        }

        public void Dispose()
        {
            _dbContext?.Dispose();
            _dbContext = null;
        }
    }
}
