using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lorbemex.OBRAZO.Gestori.Provisioning.UI
{
    /// <summary>
    /// Pagina di un wizard di provisioning: in basso a destra i pulsanti Indietro e Avanti, di cui il
    /// wizard sceglie testo, visibilità e abilitazione e riceve i clic. Position è l'indice della
    /// pagina nel wizard.
    /// </summary>
    public class StepBaseControl : XtraUserControl
    {
        private readonly SimpleButton simpleButtonPrevius;
        private readonly SimpleButton simpleButtonNext;

        public StepBaseControl()
        {
            simpleButtonPrevius = new SimpleButton { Name = "simpleButtonPrevius", Text = "<<Indietro", Size = new System.Drawing.Size(90, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            simpleButtonNext = new SimpleButton { Name = "simpleButtonNext", Text = "Avanti>>", Size = new System.Drawing.Size(90, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            simpleButtonPrevius.Click += (s, e) => PreviusClickedEvent?.Invoke(this, e);
            simpleButtonNext.Click += (s, e) => NextClickedEvent?.Invoke(this, e);
            Size = new System.Drawing.Size(644, 438);
            simpleButtonPrevius.Location = new System.Drawing.Point(Width - 200, Height - 35);
            simpleButtonNext.Location = new System.Drawing.Point(Width - 100, Height - 35);
            Controls.Add(simpleButtonPrevius);
            Controls.Add(simpleButtonNext);
        }

        public event EventHandler NextClickedEvent;

        public event EventHandler PreviusClickedEvent;

        public int Position { get; set; }

        /// <summary>Il pulsante Indietro, per farne il CancelButton del wizard.</summary>
        [Browsable(false)]
        public IButtonControl PrevisuButton
        {
            get { return simpleButtonPrevius; }
        }

        public bool NextVisible
        {
            get { return simpleButtonNext.Visible; }
            set { simpleButtonNext.Visible = value; }
        }

        public bool NextEnabled
        {
            get { return simpleButtonNext.Enabled; }
            set { simpleButtonNext.Enabled = value; }
        }

        public string NextText
        {
            get { return simpleButtonNext.Text; }
            set { simpleButtonNext.Text = value; }
        }

        public bool PreviusVisible
        {
            get { return simpleButtonPrevius.Visible; }
            set { simpleButtonPrevius.Visible = value; }
        }

        public bool PreviusEnabled
        {
            get { return simpleButtonPrevius.Enabled; }
            set { simpleButtonPrevius.Enabled = value; }
        }

        public string PreviusText
        {
            get { return simpleButtonPrevius.Text; }
            set { simpleButtonPrevius.Text = value; }
        }
    }
}
