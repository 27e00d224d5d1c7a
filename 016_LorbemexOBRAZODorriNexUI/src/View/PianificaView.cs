using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.DorriNex.UI.ViewModel;

namespace Lorbemex.OBRAZO.DorriNex.UI.View
{
    /// <summary>
    /// Finestra "Pianifica": le opzioni di ricorrenza, l'avviso di un'attività già pianificata su
    /// un altro computer e i pulsanti Pianifica (abilitato dalle credenziali verificate) e Annulla.
    /// </summary>
    public class PianificaView : XtraUserControl
    {
        private readonly LabelControl labelControlAttivitaEsistente;
        private readonly PanelControl panelControlOpzioni;

        public PianificaView()
        {
            labelControlAttivitaEsistente = new LabelControl { Dock = DockStyle.Top, AutoSize = false, Height = 36, ForeColor = Color.Red, Visible = false };
            panelControlOpzioni = new PanelControl { Dock = DockStyle.Fill, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
            var panelControlPulsanti = new PanelControl { Dock = DockStyle.Bottom, Height = 40, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
            SimpleButtonPianifica = new SimpleButton { Text = "Pianifica", Size = new Size(90, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            SimpleButtonAnnulla = new SimpleButton { Text = "Annulla", Size = new Size(90, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Size = new Size(560, 400);
            panelControlPulsanti.Controls.Add(SimpleButtonPianifica);
            panelControlPulsanti.Controls.Add(SimpleButtonAnnulla);
            Controls.Add(panelControlOpzioni);
            Controls.Add(panelControlPulsanti);
            // Posti dopo che il pannello ha preso la larghezza della vista, da cui l'ancora a destra tiene la distanza.
            SimpleButtonPianifica.Location = new Point(Width - 200, 8);
            SimpleButtonAnnulla.Location = new Point(Width - 100, 8);
            Controls.Add(labelControlAttivitaEsistente);
            SimpleButtonPianifica.Click += (s, e) => ViewModel?.PianificaAttivita();
        }

        public PianificaViewModel ViewModel { get; set; }

        public SimpleButton SimpleButtonPianifica { get; private set; }

        public SimpleButton SimpleButtonAnnulla { get; private set; }

        /// <summary>Le opzioni di ricorrenza ospitate, aggiunte con AddOpzioniRicorrenzaView.</summary>
        public OpzioniRicorrenzaView NestedView { get; private set; }

        /// <summary>
        /// Ospita le opzioni di ricorrenza; Pianifica resta abilitato solo con credenziali valide.
        /// </summary>
        public void AddOpzioniRicorrenzaView(OpzioniRicorrenzaView view)
        {
            NestedView = view;
            view.Dock = DockStyle.Fill;
            panelControlOpzioni.Controls.Add(view);
            view.CredenzialiVerificateEvent += (s, e) => SimpleButtonPianifica.Enabled = e.Valide;
        }

        public void ShowAttivitaEsistente(string nomePC)
        {
            labelControlAttivitaEsistente.Text = string.Format(Properties.Resources.WarningAttivitaPianificazione, nomePC);
            labelControlAttivitaEsistente.Visible = true;
        }

        public void HideAttivitaEsistente()
        {
            labelControlAttivitaEsistente.Visible = false;
        }
    }
}
