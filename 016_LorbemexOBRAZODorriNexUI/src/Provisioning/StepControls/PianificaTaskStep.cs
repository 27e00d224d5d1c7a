using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Principal;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.DorriNex.AttivitaPianificata;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.Gestori.Provisioning.UI;

namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls
{
    /// <summary>
    /// Pagina delle attività pianificate: intervallo di sincronizzazione e utente di Windows che le
    /// esegue, oppure la scelta di non crearle ora. Avanti si abilita quando la creazione è saltata
    /// o utente e password sono indicati.
    /// </summary>
    public class PianificaTaskStep : StepBaseControl
    {
        private readonly CheckEdit checkEditSalta = new CheckEdit { Text = "Non creare ora le attività pianificate" };
        private readonly SpinEdit spinEditIntervallo = new SpinEdit();
        private readonly TextEdit textEditUtente = new TextEdit();
        private readonly TextEdit textEditPassword = new TextEdit();

        public PianificaTaskStep()
        {
            Controls.Add(new LabelControl
            {
                AutoSize = false, Location = new Point(20, 20), Size = new Size(580, 40),
                Text = "Sul computer verranno create due attività che sincronizzano con l'hub i documenti attivi e passivi, all'intervallo indicato."
            });
            spinEditIntervallo.Properties.MinValue = 1;
            spinEditIntervallo.Properties.MaxValue = 1440;
            spinEditIntervallo.EditValue = 60m;
            textEditPassword.Properties.UseSystemPasswordChar = true;
            int y = 70;
            foreach (var riga in new Tuple<string, Control>[] {
                Tuple.Create("Ripeti sincronizzazione ogni (minuti)", (Control)spinEditIntervallo),
                Tuple.Create("Dominio\\Utente", (Control)textEditUtente), Tuple.Create("Password", (Control)textEditPassword) })
            {
                Controls.Add(new LabelControl { Text = riga.Item1, Location = new Point(20, y + 3) });
                riga.Item2.SetBounds(240, y, 250, 20);
                Controls.Add(riga.Item2);
                y += 28;
            }
            checkEditSalta.SetBounds(240, y, 350, 20);
            Controls.Add(checkEditSalta);
            checkEditSalta.CheckedChanged += (s, e) => AggiornaAvanti();
            textEditUtente.EditValueChanged += (s, e) => AggiornaAvanti();
            textEditPassword.EditValueChanged += (s, e) => AggiornaAvanti();
            Load += (s, e) =>
            {
                if (string.IsNullOrEmpty(UtenteDominio))
                    UtenteDominio = WindowsIdentity.GetCurrent().Name;
                AggiornaAvanti();
            };
        }

        public int FirmId { get; set; }
        public AsyncLazy<IDMTEnvironment> ObrazoEnv { get; set; }
        public IDMTSettings Settings { get; set; }
        public IAttivitaPianificataAttivoProvisioningConfig AttivitaPianificataAttivo { get; set; }
        public IAttivitaPianificataPassivoProvisioningConfig AttivitaPianificataPassivo { get; set; }

        public bool SaltaCreazioneTasks { get { return checkEditSalta.Checked; } set { checkEditSalta.Checked = value; } }

        /// <summary>Un valore non positivo lascia l'intervallo proposto (60 minuti).</summary>
        public int IntervalloSincronizzazione
        {
            get { return Convert.ToInt32(spinEditIntervallo.EditValue); }
            set { if (value > 0) spinEditIntervallo.EditValue = (decimal)value; }
        }

        public string UtenteDominio { get { return textEditUtente.Text; } set { textEditUtente.Text = value; } }
        public string PasswordDominio { get { return textEditPassword.Text; } set { textEditPassword.Text = value; } }

        private void AggiornaAvanti()
        {
            NextEnabled = SaltaCreazioneTasks || !string.IsNullOrEmpty(UtenteDominio) && !string.IsNullOrEmpty(PasswordDominio);
        }
    }
}
