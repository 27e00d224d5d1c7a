using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    /// <summary>
    /// Mostra la <see cref="WaitingForm"/> sopra la vista data, con il parametro come descrizione.
    /// </summary>
    public class LoadingService : ILoadingService
    {
        private readonly SplashScreenManager _manager;

        public LoadingService(XtraUserControl view)
        {
            _manager = new SplashScreenManager(view, typeof(WaitingForm), true, true);
        }

        public void BeginWaiting(object parameter)
        {
            _manager.ShowWaitForm();
            _manager.SetWaitFormDescription(parameter?.ToString());
        }

        public void EndWaiting()
        {
            _manager.CloseWaitForm();
        }
    }
}
