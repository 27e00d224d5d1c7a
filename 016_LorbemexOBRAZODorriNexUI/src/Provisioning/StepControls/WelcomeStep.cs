using System.Drawing;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.Gestori.Provisioning.UI;

namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls
{
    /// <summary>
    /// Prima pagina del wizard di primo avvio: spiega che cosa verrà configurato.
    /// </summary>
    public class WelcomeStep : StepBaseControl
    {
        public WelcomeStep()
        {
            Controls.Add(new LabelControl
            {
                AutoSize = false,
                Location = new Point(279, 97),
                Size = new Size(330, 200),
                Text = "Benvenuti nella configurazione iniziale di DorriNex.\n\n" +
                       "Nei passi seguenti verranno indicate le credenziali tecniche dell'hub per l'azienda corrente " +
                       "e verranno create sul computer le attività pianificate che sincronizzano i documenti.\n\n" +
                       "Premere Avanti per continuare."
            });
        }
    }
}
