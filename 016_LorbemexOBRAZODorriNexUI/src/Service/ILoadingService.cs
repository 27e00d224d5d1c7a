/*
 * Contract pairing BeginWaiting with EndWaiting to show and hide waiting state.
 */
namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    public interface ILoadingService
    {
        void BeginWaiting(object parameter);
        void EndWaiting();
    }
}
