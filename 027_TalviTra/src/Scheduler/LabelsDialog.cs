using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using TalviTra.Scheduler.Xpo;

namespace TalviTra.Scheduler
{
    /// <summary>
    /// Etichette degli appuntamenti: si sceglie un'etichetta o se ne aggiunge una nuova (nome e
    /// colore). Con OK, AppuntamentoEtichetta è l'etichetta scelta.
    /// </summary>
    public class LabelsDialog : XtraForm
    {
        private readonly ListBox listEtichette = new ListBox { Dock = DockStyle.Fill, DrawMode = DrawMode.OwnerDrawFixed, ItemHeight = 20 };
        private readonly TextEdit textNuova = new TextEdit { Dock = DockStyle.Fill };
        private readonly Session session = DMTApplicationGlobals.Instance.GetSession();

        public LabelsDialog()
        {
            this.Text = "Etichette";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 320);
            this.listEtichette.DrawItem += new DrawItemEventHandler(listEtichette_DrawItem);
            this.listEtichette.DoubleClick += delegate { if (this.AppuntamentoEtichetta != null) this.DialogResult = DialogResult.OK; };

            SimpleButton aggiungi = new SimpleButton { Text = "Aggiungi...", Dock = DockStyle.Right };
            aggiungi.Click += new EventHandler(aggiungi_Click);
            Panel nuova = new Panel { Dock = DockStyle.Bottom, Height = 24 };
            nuova.Controls.Add(this.textNuova);
            nuova.Controls.Add(aggiungi);
            Panel pulsanti = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            SimpleButton ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(150, 6) };
            SimpleButton annulla = new SimpleButton { Text = "Annulla", DialogResult = DialogResult.Cancel, Location = new Point(235, 6) };
            pulsanti.Controls.Add(ok);
            pulsanti.Controls.Add(annulla);
            this.Controls.Add(this.listEtichette);
            this.Controls.Add(nuova);
            this.Controls.Add(pulsanti);
            this.AcceptButton = ok;
            this.CancelButton = annulla;
        }

        public AppuntamentoEtichetta AppuntamentoEtichetta
        {
            get { return this.listEtichette.SelectedItem as AppuntamentoEtichetta; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Carica(null);
        }

        private void Carica(AppuntamentoEtichetta scelta)
        {
            XPCollection<AppuntamentoEtichetta> etichette = new XPCollection<AppuntamentoEtichetta>(this.session);
            etichette.Sorting.Add(new SortProperty("IDAppuntamentoEtichetta", DevExpress.Xpo.DB.SortingDirection.Ascending));
            this.listEtichette.Items.Clear();
            foreach (AppuntamentoEtichetta etichetta in etichette)
                this.listEtichette.Items.Add(etichetta);
            this.listEtichette.SelectedItem = scelta;
        }

        /// <summary>Aggiunge l'etichetta col nome scritto e il colore scelto, con l'ID successivo all'ultimo.</summary>
        private void aggiungi_Click(object sender, EventArgs e)
        {
            if (this.textNuova.Text.Trim().Length == 0)
                return;
            using (ColorDialog colore = new ColorDialog())
            {
                if (colore.ShowDialog(this) != DialogResult.OK)
                    return;
                AppuntamentoEtichetta nuova = new AppuntamentoEtichetta(this.session);
                nuova.IDAppuntamentoEtichetta = this.listEtichette.Items.Cast<AppuntamentoEtichetta>().Select(x => x.IDAppuntamentoEtichetta).DefaultIfEmpty(0).Max() + 1;
                nuova.TipoAppuntamentoEtichetta = this.textNuova.Text.Trim();
                nuova.Colore = colore.Color.ToArgb();
                nuova.Save();
                this.textNuova.Text = string.Empty;
                Carica(nuova);
            }
        }

        private void listEtichette_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0)
                return;
            AppuntamentoEtichetta etichetta = (AppuntamentoEtichetta)this.listEtichette.Items[e.Index];
            using (SolidBrush pennello = new SolidBrush(Color.FromArgb(etichetta.Colore)))
                e.Graphics.FillRectangle(pennello, e.Bounds.X + 2, e.Bounds.Y + 3, 14, e.Bounds.Height - 6);
            TextRenderer.DrawText(e.Graphics, etichetta.TipoAppuntamentoEtichetta, e.Font, new Point(e.Bounds.X + 22, e.Bounds.Y + 3), e.ForeColor);
        }
    }
}
