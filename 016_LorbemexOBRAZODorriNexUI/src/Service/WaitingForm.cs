/*
 * A DevExpress wait form with a marquee bar and a text line, plus an extension that brackets work
 * with an ILoadingService. Enter calls BeginWaiting at once, and the returned object calls
 * EndWaiting when disposed, so it is meant for a using block.
 */
using System;
using DevExpress.XtraWaitForm;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    public partial class WaitingForm : WaitForm
    {
        public WaitingForm()
        {
            InitializeComponent();
        }

        public override void SetDescription(string description)
        {
            labelControlDescrizione.Text = description;
        }

    }
    public static class WaitingServiceExtension
    {
        static WaitingServiceExtension()
        {
            // Runs once, before Enter is first used; stops the splash manager from reactivating
            // the parent window while the wait form closes.
            SplashScreenManager.ActivateParentOnWaitFormClosing = false;
        }

        public static IDisposable Enter(this ILoadingService service, object parameter, bool effective = true)
        {
            // When effective is false, the batch holds null, so neither BeginWaiting nor
            // EndWaiting is called and disposal does nothing; callers can keep one using block
            // either way.
            return new WaitingBatch(effective ? service : null, parameter);
        }

        private class WaitingBatch : IDisposable
        {
            private ILoadingService service;

            public WaitingBatch(ILoadingService service, object parameter)
            {
                this.service = service;
                if (service != null)
                    service.BeginWaiting(parameter);
            }

            public void Dispose()
            {
                if (service != null)
                    service.EndWaiting();
            }
        }
    }
}
