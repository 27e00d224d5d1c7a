using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MelnoRa.Presenter.Documenti
{
    /// <summary>
    /// Chiede all'utente il motivo del rifiuto di un documento ricevuto. OK vale true solo se si
    /// conferma con Rifiuta; chiusa in altro modo la finestra non rifiuta nulla.
    /// </summary>
    public class RifiutoForm : XtraForm
    {
        private readonly MemoEdit _memoMotivazione = new MemoEdit { Dock = DockStyle.Fill };
        private readonly SimpleButton _buttonRifiuta = new SimpleButton { Text = "Rifiuta", Dock = DockStyle.Right, Width = 90 };
        private readonly SimpleButton _buttonAnnulla = new SimpleButton { Text = "Annulla", Dock = DockStyle.Right, Width = 90, DialogResult = DialogResult.Cancel };

        public RifiutoForm()
        {
            Text = "Rifiuto del documento";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(420, 200);

            var pulsanti = new Panel { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(4) };
            pulsanti.Controls.Add(_buttonRifiuta);
            pulsanti.Controls.Add(_buttonAnnulla);
            Controls.Add(_memoMotivazione);
            Controls.Add(new LabelControl { Text = "Motivazione del rifiuto:", Dock = DockStyle.Top, Height = 20 });
            Controls.Add(pulsanti);
            CancelButton = _buttonAnnulla;

            _buttonRifiuta.Click += ButtonRifiuta_Click;
        }

        /// <summary>
        /// Testo scritto dall'utente, senza spazi ai lati.
        /// </summary>
        public string MotivazioneRifiuto
        {
            get { return (_memoMotivazione.Text ?? string.Empty).Trim(); }
            set { _memoMotivazione.Text = value; }
        }

        public bool OK { get; private set; }

        private void ButtonRifiuta_Click(object sender, EventArgs e)
        {
            OK = true;
            DialogResult = DialogResult.OK;
        }
    }
}
