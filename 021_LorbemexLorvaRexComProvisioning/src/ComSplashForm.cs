/*
 * Gives COM clients a splash window they can show and hide. The wrapper creates a SplashForm when
 * constructed and forwards Show and Hide to it, while Dispose, hidden from COM, releases the form.
 */
using System;

namespace Lorbemex.LorvaRex.ComProvisioning
{
    [System.Runtime.InteropServices.GuidAttribute("D2E7D3C8-988D-47FF-B9D4-C8F2BD238D91")]
    public interface ISplashForm
    {
        void Show();
        void Hide();
    }

    [System.Runtime.InteropServices.GuidAttribute("69282126-155D-405B-84A0-1AF7CF2C0EDD")] 
    public class ComSplashForm:ISplashForm, IDisposable
    {
        private SplashForm splashForm;

        public ComSplashForm()
        {
            splashForm = new SplashForm();
        }

        public void Show()
        {
            splashForm.Show();
        }

        public void Hide()
        {
            splashForm.Hide();

        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public void Dispose()
        {
            Dispose( true );
        }

        /// <exclude />
        [System.Runtime.InteropServices.ComVisible( false )]
        protected virtual void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( splashForm != null )
                    splashForm.Dispose();
            }
            // The field is cleared even when disposing is false, so Show and Hide must not be
            // called after disposal.
            splashForm = null;
        }

        
    }
}
