using Lorbemex.OBRAZO.DorriNex.DES.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica
{
    /// <summary>
    /// Rappresenta un'interfaccia dell'adapter utilizzato per l'accesso ai web-service dell'anagrafica aziende della piattaforma DorriNex.
    /// </summary>
    public interface IAziendaWebService
    {
        #region Metodi

        /// <summary>
        /// Riceve i dati delle aziende dalla piattaforma DorriNex.
        /// </summary>
        /// <param name="identity">Identità dell'utente richiedente.</param>
        /// <param name="filter">Filtri da applicare durante la valutazione delle aziende.
        /// Viene utilizzato per ottenere tutti i dati disponibili dell'azienda specificata o solo quelli posteriori alla data di ultima modifica specificata.</param>
        /// <param name="tipoOrdinamento">Tipo di ordinamento da applicare sui dati ricevuti dal server.</param>
        /// <param name="recordPerPagina">Numero di record per pagina desiderata.</param>
        /// <param name="numeroPagina">Numero della pagina desiderata.</param>
        /// <returns>I dati delle aziende cercate.</returns>
        System.Threading.Tasks.Task<IAziendeResult> ReadAziendeAsync(SvcIdentità identity, AziendaFilter filter = null, Ordinamento tipoOrdinamento = Ordinamento.Ascendente, int recordPerPagina = 10, int numeroPagina = 0);

        /// <summary>
        /// Riceve i dati delle commercialiste dalla piattaforma DorriNex.
        /// </summary>
        /// <param name="identity">Identità dell'utente richiedente.</param>
        /// <param name="id">Identificativo dell'azienda per la quale ricevere i commercialisti.</param>
        /// <returns>I dati dei commercialisti cercati.</returns>
        System.Threading.Tasks.Task<IAziendeResult> ReadCommercialistiAsync(SvcIdentità identity, string id);

        /// <summary>
        /// Riceve i dati delle destinazioni delle aziende dalla piattaforma DorriNex.
        /// </summary>
        /// <param name="identity">Identità dell'utente richiedente.</param>
        /// <param name="id">Id del ufficio/azienda per la quale recuperare i dati.</param>
        /// <returns>I dati delle destinazioni.</returns>
        System.Threading.Tasks.Task<IEnumerable<SvcSede>> ReadDestinazioniAsync(SvcIdentità identity, string id);

        #endregion Metodi
    }
}
