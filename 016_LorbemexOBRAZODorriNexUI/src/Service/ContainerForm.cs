using System;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using DevExpress.XtraEditors;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    /// <summary>
    /// Finestra di dialogo che ospita una vista. Registrata nel broker, si chiude quando il
    /// presenter della vista pubblica la richiesta di chiusura.
    /// </summary>
    public class ContainerForm : XtraForm
    {
        [EventSubscription("topic://ContainerForm/CloseForm", typeof(OnPublisher))]
        public void OnCloseForm(object sender, ContainerFormCloseFormEventArgs e)
        {
            if (!e.Close)
                return;
            // Con la finestra modale, impostare il risultato la chiude.
            DialogResult = e.DialogResult;
            if (!Modal)
                Close();
        }
    }
}
