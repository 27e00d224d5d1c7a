using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.Factories;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    /// <summary>
    /// L'ambiente del programma: l'azienda corrente ("AziendaCorrente"), la sua anagrafica
    /// ("AnagraficaAziendaCorrente") e la filiale ("FilialeCorrente"), lette in InitializeAsync per
    /// l'IDAzienda e l'IDFiliale delle impostazioni.
    /// Senza l'azienda le chiavi mancano e Get lancia KeyNotFoundException.
    /// </summary>
    public class DMTEnvironment : IDMTEnvironment
    {
        private readonly IDMTSettings _settings;
        private readonly Func<IDbContextFactory<DorriNexDbContext>> _dbContextUowFactory;
        private readonly Dictionary<string, object> _variables = new Dictionary<string, object>();

        public DMTEnvironment(IDMTSettings settings, Func<IDbContextFactory<DorriNexDbContext>> dbContextUowFactory)
        {
            _settings = settings;
            _dbContextUowFactory = dbContextUowFactory;
        }

        public T Get<T>(string name)
        {
            return (T)_variables[name];
        }

        public async Task InitializeAsync()
        {
            int idAzienda = _settings.GetSetting<int>("IDAzienda");
            int idFiliale = _settings.GetSetting<int>("IDFiliale");
            using (var uow = _dbContextUowFactory())
            {
                var azienda = await uow.DbContext.Azienda.Where(a => a.ID == idAzienda).SingleOrDefaultAsync();
                if (azienda == null)
                    return;
                _variables["AziendaCorrente"] = azienda;
                var anagrafica = await uow.DbContext.Anagrafica.Where(a => a.ID == azienda.IDAnagrafica).SingleOrDefaultAsync();
                if (anagrafica != null)
                    _variables["AnagraficaAziendaCorrente"] = anagrafica;
                var filiale = await uow.DbContext.Filiale.Where(f => f.ID == idFiliale).SingleOrDefaultAsync();
                if (filiale != null)
                    _variables["FilialeCorrente"] = filiale;
            }
        }
    }
}
