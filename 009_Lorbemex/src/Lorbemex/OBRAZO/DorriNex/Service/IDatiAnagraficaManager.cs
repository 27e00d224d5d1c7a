/*
 * Single async operation taking a local int id and an IAziendeResultItem.
 */
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.Service
{
    public interface IDatiAnagraficaManager
    {
        Task AggiornaDatiAzienda(
            int idAnagraficaLocale, IAziendeResultItem aziendaHub);
    }
}
