using System.Collections.Generic;
using System.Threading;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Sincronizzazione con l'anagrafica aziende dell'hub delle anagrafiche locali indicate (ID di
    /// Anagrafica).
    /// </summary>
    public interface ISincronizzaAziendaJob : IJob<IAuthenticationInfo, TipoSincronizzazione, IList<int>, CancellationToken>
    {
    }
}
