/*
 * A panel of nine link labels, each of which starts a task, hosted in a DevExpress user control.
 * The constructor first builds and places the labels in InitializeComponent, then GetResources
 * sets each label's icon and caption. Every label's handler passes its own fixed Guid to
 * CallTaskClickedHanlder. That method loads the matching Task from the application session and
 * raises TaskClicked with it. The control opens nothing itself; the host acts on the event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.Navigator;

namespace TalviTra.Controls
{
    public class AcquistiNewTask : XtraUserControl
    {
        // Fields
        private RoundedLinkLabel CmdNewPagamento;
        private RoundedLinkLabel CmdNewScadenza;
        private RoundedLinkLabel CmdNewMovimentoMagazzino;
        private RoundedLinkLabel CmdNewOrdine;
        private RoundedLinkLabel CmdNewRichiestaPreventivo;
        private RoundedLinkLabel CmdNewFatturaPNC;
        private LabelControl StartTaskLabel;
        private RoundedLinkLabel CmdNewDDT;
        private RoundedLinkLabel CmdNewFattura;
        private RoundedLinkLabel CmdNewFatturaDifferita;
        private Container components;

        // Events
        public event TaskClickedEventHandler TaskClicked;

        // Methods
        public AcquistiNewTask()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because it writes to the label fields created there
            // and replaces the captions set there.
            this.GetResources();
        }

        /// <summary>
        /// Disposes the container only on an explicit Dispose and when it exists, then lets the
        /// base release the child labels.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void GetResources()
        {
            // Each resource is fetched by name and cast to Icon. A name that is absent gives null,
            // and ToBitmap on null throws.
            Icon resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_RICHIESTA_PREVENTIVO_FORNITORE");
            this.CmdNewRichiestaPreventivo.Image = (Image)resource.ToBitmap();
            this.CmdNewRichiestaPreventivo.Text = "Nuova Richiesta Preventivo";
            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_ORDINE_FORNITORE");
            this.CmdNewOrdine.Image = (Image)resource.ToBitmap();
            this.CmdNewOrdine.Text = "Nuovo Ordine";
            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_MAGAZZINO");
            this.CmdNewMovimentoMagazzino.Image = (Image)resource.ToBitmap();
            this.CmdNewMovimentoMagazzino.Text = "Nuovo Movimento     di Magazzino";
            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_SCADENZE");
            this.CmdNewScadenza.Image = (Image)resource.ToBitmap();
            this.CmdNewScadenza.Text = "Nuova Scadenza";
            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_PAGAMENTI");
            this.CmdNewPagamento.Image = (Image)resource.ToBitmap();
            this.CmdNewPagamento.Text = "Nuovo Pagamento";
            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_CONTABILIZZA_FATTURE_ACQUISTO");
            this.CmdNewFatturaPNC.Image = (Image)resource.ToBitmap();
            this.CmdNewFatturaPNC.Text = "Contabilizza Fattura di acquisto";
            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_BOLLA_FORNITORE");
            this.CmdNewDDT.Image = (Image)resource.ToBitmap();
            this.CmdNewDDT.Text = "Nuovo D.d.t. di acquisto";
            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_FATTURA_FORNITORE");
            this.CmdNewFattura.Image = (Image)resource.ToBitmap();
            this.CmdNewFattura.Text = "Nuova fattura di acquisto";
            resource = (Icon)Properties.Resources.ResourceManager.GetObject("IDI_ACT_FATTURA_DIFFERITA_FORNITORE");
            this.CmdNewFatturaDifferita.Image = (Image)resource.ToBitmap();
            this.CmdNewFatturaDifferita.Text = "Nuova Fattura differita di acquisto";
        }

        /// <summary>
        /// Fixed layout on a 580x400 surface with a background image from resources. Each label is
        /// 111x66 pixels, and TabIndex 0 to 8 sets the keyboard order. The Text values set here are
        /// replaced later by GetResources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AcquistiNewTask));
            this.StartTaskLabel = new LabelControl();
            this.CmdNewFatturaDifferita = new RoundedLinkLabel();
            this.CmdNewFattura = new RoundedLinkLabel();
            this.CmdNewDDT = new RoundedLinkLabel();
            this.CmdNewFatturaPNC = new RoundedLinkLabel();
            this.CmdNewPagamento = new RoundedLinkLabel();
            this.CmdNewScadenza = new RoundedLinkLabel();
            this.CmdNewMovimentoMagazzino = new RoundedLinkLabel();
            this.CmdNewOrdine = new RoundedLinkLabel();
            this.CmdNewRichiestaPreventivo = new RoundedLinkLabel();
            base.SuspendLayout();
            this.StartTaskLabel.Appearance.Font = new Font("Arial", 14.25f, FontStyle.Bold);
            this.StartTaskLabel.Appearance.ForeColor = Color.FromArgb(0, 0x2c, 150);
            this.StartTaskLabel.Location = new Point(11, 11);
            this.StartTaskLabel.Name = "StartTaskLabel";
            this.StartTaskLabel.Size = new Size(220, 0x16);
            this.StartTaskLabel.TabIndex = 0x23;
            this.StartTaskLabel.Text = "Avvia una nuova attività";
            this.CmdNewFatturaDifferita.BackColor = Color.FromArgb(0xcf, 0xdd, 0xee);
            this.CmdNewFatturaDifferita.Cursor = Cursors.Hand;
            this.CmdNewFatturaDifferita.Font = new Font("Tahoma", 8.25f);
            this.CmdNewFatturaDifferita.ImageAlign = ContentAlignment.TopCenter;
            this.CmdNewFatturaDifferita.LinkArea = new LinkArea(0, 40);
            this.CmdNewFatturaDifferita.LinkBehavior = LinkBehavior.NeverUnderline;
            this.CmdNewFatturaDifferita.Location = new Point(0x99, 0x10d);
            this.CmdNewFatturaDifferita.Name = "CmdNewFatturaDifferita";
            this.CmdNewFatturaDifferita.Padding = new Padding(0, 0x19, 0, 0);
            this.CmdNewFatturaDifferita.Size = new Size(0x6f, 0x42);
            this.CmdNewFatturaDifferita.TabIndex = 4;
            this.CmdNewFatturaDifferita.TabStop = true;
            this.CmdNewFatturaDifferita.Text = "Fattura differita";
            this.CmdNewFatturaDifferita.TextAlign = ContentAlignment.MiddleCenter;
            this.CmdNewFatturaDifferita.UseCompatibleTextRendering = true;
            this.CmdNewFatturaDifferita.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CmdNewFatturaDifferita_LinkClicked);
            this.CmdNewFattura.BackColor = Color.FromArgb(0xcf, 0xdd, 0xee);
            this.CmdNewFattura.Cursor = Cursors.Hand;
            this.CmdNewFattura.Font = new Font("Tahoma", 8.25f);
            this.CmdNewFattura.ImageAlign = ContentAlignment.TopCenter;
            this.CmdNewFattura.LinkArea = new LinkArea(0, 30);
            this.CmdNewFattura.LinkBehavior = LinkBehavior.NeverUnderline;
            this.CmdNewFattura.Location = new Point(0x99, 158);
            this.CmdNewFattura.Name = "CmdNewFattura";
            this.CmdNewFattura.Padding = new Padding(0, 0x19, 0, 0);
            this.CmdNewFattura.Size = new Size(0x6f, 0x42);
            this.CmdNewFattura.TabIndex = 3;
            this.CmdNewFattura.TabStop = true;
            this.CmdNewFattura.Text = "Fattura";
            this.CmdNewFattura.TextAlign = ContentAlignment.MiddleCenter;
            this.CmdNewFattura.UseCompatibleTextRendering = true;
            this.CmdNewFattura.Click += new EventHandler(this.CmdNewFattura_Click);
            this.CmdNewDDT.BackColor = Color.FromArgb(0xcf, 0xdd, 0xee);
            this.CmdNewDDT.Cursor = Cursors.Hand;
            this.CmdNewDDT.Font = new Font("Tahoma", 8.25f);
            this.CmdNewDDT.ImageAlign = ContentAlignment.TopCenter;
            this.CmdNewDDT.LinkArea = new LinkArea(0, 30);
            this.CmdNewDDT.LinkBehavior = LinkBehavior.NeverUnderline;
            this.CmdNewDDT.Location = new Point(13, 0x10d);
            this.CmdNewDDT.Name = "CmdNewDDT";
            this.CmdNewDDT.Padding = new Padding(0, 0x19, 0, 0);
            this.CmdNewDDT.Size = new Size(0x6f, 0x42);
            this.CmdNewDDT.TabIndex = 2;
            this.CmdNewDDT.TabStop = true;
            this.CmdNewDDT.Text = "DDT";
            this.CmdNewDDT.TextAlign = ContentAlignment.MiddleCenter;
            this.CmdNewDDT.UseCompatibleTextRendering = true;
            this.CmdNewDDT.Click += new EventHandler(this.CmdNewDDT_Click);
            this.CmdNewFatturaPNC.BackColor = Color.FromArgb(0xcf, 0xdd, 0xee);
            this.CmdNewFatturaPNC.Cursor = Cursors.Hand;
            this.CmdNewFatturaPNC.Font = new Font("Tahoma", 8.25f);
            this.CmdNewFatturaPNC.ImageAlign = ContentAlignment.TopCenter;
            this.CmdNewFatturaPNC.LinkBehavior = LinkBehavior.NeverUnderline;
            this.CmdNewFatturaPNC.Location = new Point(0x140, 0x2b);
            this.CmdNewFatturaPNC.Name = "CmdNewFatturaPNC";
            this.CmdNewFatturaPNC.Padding = new Padding(0, 0x19, 0, 0);
            this.CmdNewFatturaPNC.Size = new Size(0x6f, 0x42);
            this.CmdNewFatturaPNC.TabIndex = 5;
            this.CmdNewFatturaPNC.TextAlign = ContentAlignment.MiddleCenter;
            this.CmdNewFatturaPNC.Click += new EventHandler(this.CmdNewFatturaPNC_Click);
            this.CmdNewPagamento.BackColor = Color.FromArgb(0xcf, 0xdd, 0xee);
            this.CmdNewPagamento.Cursor = Cursors.Hand;
            this.CmdNewPagamento.Font = new Font("Tahoma", 8.25f);
            this.CmdNewPagamento.ImageAlign = ContentAlignment.TopCenter;
            this.CmdNewPagamento.LinkArea = new LinkArea(0, 30);
            this.CmdNewPagamento.LinkBehavior = LinkBehavior.NeverUnderline;
            this.CmdNewPagamento.Location = new Point(0x1ce, 0x10c);
            this.CmdNewPagamento.Name = "CmdNewPagamento";
            this.CmdNewPagamento.Padding = new Padding(0, 20, 0, 0);
            this.CmdNewPagamento.Size = new Size(0x6f, 0x42);
            this.CmdNewPagamento.TabIndex = 8;
            this.CmdNewPagamento.TabStop = true;
            this.CmdNewPagamento.Text = "Pagamenti";
            this.CmdNewPagamento.TextAlign = ContentAlignment.MiddleCenter;
            this.CmdNewPagamento.UseCompatibleTextRendering = true;
            this.CmdNewPagamento.Click += new EventHandler(this.CmdNewPagamento_Click);
            this.CmdNewScadenza.BackColor = Color.FromArgb(0xcf, 0xdd, 0xee);
            this.CmdNewScadenza.Cursor = Cursors.Hand;
            this.CmdNewScadenza.Font = new Font("Tahoma", 8.25f);
            this.CmdNewScadenza.ImageAlign = ContentAlignment.TopCenter;
            this.CmdNewScadenza.LinkArea = new LinkArea(0, 30);
            this.CmdNewScadenza.LinkBehavior = LinkBehavior.NeverUnderline;
            this.CmdNewScadenza.Location = new Point(320, 0x10d);
            this.CmdNewScadenza.Name = "CmdNewScadenza";
            this.CmdNewScadenza.Padding = new Padding(0, 20, 0, 0);
            this.CmdNewScadenza.Size = new Size(0x6f, 0x42);
            this.CmdNewScadenza.TabIndex = 7;
            this.CmdNewScadenza.TabStop = true;
            this.CmdNewScadenza.Text = "Scadenze";
            this.CmdNewScadenza.TextAlign = ContentAlignment.MiddleCenter;
            this.CmdNewScadenza.UseCompatibleTextRendering = true;
            this.CmdNewScadenza.Click += new EventHandler(this.CmdNewScadenza_Click);
            this.CmdNewMovimentoMagazzino.BackColor = Color.FromArgb(0xcf, 0xdd, 0xee);
            this.CmdNewMovimentoMagazzino.Cursor = Cursors.Hand;
            this.CmdNewMovimentoMagazzino.Font = new Font("Tahoma", 8.25f);
            this.CmdNewMovimentoMagazzino.ImageAlign = ContentAlignment.TopCenter;
            this.CmdNewMovimentoMagazzino.LinkArea = new LinkArea(0, 40);
            this.CmdNewMovimentoMagazzino.LinkBehavior = LinkBehavior.NeverUnderline;
            this.CmdNewMovimentoMagazzino.Location = new Point(320, 0x9d);
            this.CmdNewMovimentoMagazzino.Name = "CmdNewMovimentoMagazzino";
            this.CmdNewMovimentoMagazzino.Padding = new Padding(0, 30, 0, 0);
            this.CmdNewMovimentoMagazzino.Size = new Size(0x6f, 0x42);
            this.CmdNewMovimentoMagazzino.TabIndex = 6;
            this.CmdNewMovimentoMagazzino.TabStop = true;
            this.CmdNewMovimentoMagazzino.Text = "Movimenti di carico";
            this.CmdNewMovimentoMagazzino.TextAlign = ContentAlignment.MiddleCenter;
            this.CmdNewMovimentoMagazzino.UseCompatibleTextRendering = true;
            this.CmdNewMovimentoMagazzino.Click += new EventHandler(this.CmdNewMovimentoMagazzino_Click);
            this.CmdNewOrdine.BackColor = Color.FromArgb(0xcf, 0xdd, 0xee);
            this.CmdNewOrdine.Cursor = Cursors.Hand;
            this.CmdNewOrdine.Font = new Font("Tahoma", 8.25f);
            this.CmdNewOrdine.ImageAlign = ContentAlignment.TopCenter;
            this.CmdNewOrdine.LinkArea = new LinkArea(0, 30);
            this.CmdNewOrdine.LinkBehavior = LinkBehavior.NeverUnderline;
            this.CmdNewOrdine.Location = new Point(13, 0x9e);
            this.CmdNewOrdine.Name = "CmdNewOrdine";
            this.CmdNewOrdine.Padding = new Padding(0, 20, 0, 0);
            this.CmdNewOrdine.Size = new Size(0x6f, 0x42);
            this.CmdNewOrdine.TabIndex = 1;
            this.CmdNewOrdine.TabStop = true;
            this.CmdNewOrdine.Text = "Ordine";
            this.CmdNewOrdine.TextAlign = ContentAlignment.MiddleCenter;
            this.CmdNewOrdine.UseCompatibleTextRendering = true;
            this.CmdNewOrdine.Click += new EventHandler(this.CmdNewOrdine_Click);
            this.CmdNewRichiestaPreventivo.BackColor = Color.FromArgb(0xcf, 0xdd, 0xee);
            this.CmdNewRichiestaPreventivo.Cursor = Cursors.Hand;
            this.CmdNewRichiestaPreventivo.Font = new Font("Tahoma", 8.25f);
            this.CmdNewRichiestaPreventivo.ImageAlign = ContentAlignment.TopCenter;
            this.CmdNewRichiestaPreventivo.LinkArea = new LinkArea(0, 30);
            this.CmdNewRichiestaPreventivo.LinkBehavior = LinkBehavior.NeverUnderline;
            this.CmdNewRichiestaPreventivo.Location = new Point(13, 0x2b);
            this.CmdNewRichiestaPreventivo.Name = "CmdNewRichiestaPreventivo";
            this.CmdNewRichiestaPreventivo.Padding = new Padding(0, 0x1e, 0, 0);
            this.CmdNewRichiestaPreventivo.Size = new Size(0x6f, 0x42);
            this.CmdNewRichiestaPreventivo.TabIndex = 0;
            this.CmdNewRichiestaPreventivo.TabStop = true;
            this.CmdNewRichiestaPreventivo.Text = "Richiesta Preventivo";
            this.CmdNewRichiestaPreventivo.TextAlign = ContentAlignment.MiddleCenter;
            this.CmdNewRichiestaPreventivo.UseCompatibleTextRendering = true;
            this.CmdNewRichiestaPreventivo.Click += new EventHandler(this.CmdNewRichiestaPreventivo_Click);
            this.Appearance.BackColor = Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.None;
            base.Controls.Add(this.CmdNewFatturaDifferita);
            base.Controls.Add(this.CmdNewFattura);
            base.Controls.Add(this.CmdNewDDT);
            base.Controls.Add(this.StartTaskLabel);
            base.Controls.Add(this.CmdNewFatturaPNC);
            base.Controls.Add(this.CmdNewPagamento);
            base.Controls.Add(this.CmdNewScadenza);
            base.Controls.Add(this.CmdNewMovimentoMagazzino);
            base.Controls.Add(this.CmdNewOrdine);
            base.Controls.Add(this.CmdNewRichiestaPreventivo);
            this.DoubleBuffered = true;
            base.Name = "AcquistiNewTask";
            base.Size = new Size(580, 400);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The Task is loaded by its key before the subscriber check, so the session lookup runs
        /// even when no handler is attached.
        /// </summary>
        private void CallTaskClickedHanlder(Guid oid)
        {
            Lorbemex.OBRAZO.Navigator.Task objectByKey = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Navigator.Task>(oid);
            // Without this check, raising the event with no subscribers would throw a
            // NullReferenceException.
            if (this.TaskClicked != null)
            {
                this.TaskClicked(this, new TaskClickedEventArgs(objectByKey));
            }
        }

        /// <summary>
        /// Each handler binds one label to one fixed Task key. Changing a Guid changes which Task
        /// record the host receives.
        /// </summary>
        private void CmdNewDDT_Click(object sender, EventArgs e)
        {
            Guid oid = new Guid("CF47A23E-BC51-4145-9E7A-B9B2199939E6");
            this.CallTaskClickedHanlder(oid);
        }

        private void CmdNewFattura_Click(object sender, EventArgs e)
        {
            Guid oid = new Guid("C43CD3B9-D1BD-4cfb-B92B-E1A50657C179");
            this.CallTaskClickedHanlder(oid);
        }

        /// <summary>
        /// Signature differs from the other handlers because it is wired to LinkClicked. The path
        /// to CallTaskClickedHanlder is the same.
        /// </summary>
        private void CmdNewFatturaDifferita_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Guid oid = new Guid("28307483-0D01-4b1c-AF93-34AC5AD029D5");
            this.CallTaskClickedHanlder(oid);
        }

        private void CmdNewFatturaPNC_Click(object sender, EventArgs e)
        {
            Guid oid = new Guid("871600ce-c76d-425f-8fda-a18c688e410d");
            this.CallTaskClickedHanlder(oid);
        }

        private void CmdNewMovimentoMagazzino_Click(object sender, EventArgs e)
        {
            Guid oid = new Guid("84749290-ff81-49f7-9626-f57bad498bc8");
            this.CallTaskClickedHanlder(oid);
        }

        private void CmdNewOrdine_Click(object sender, EventArgs e)
        {
            Guid oid = new Guid("ccb12d58-8a68-46e8-beb8-526a3fb8d222");
            this.CallTaskClickedHanlder(oid);
        }

        private void CmdNewPagamento_Click(object sender, EventArgs e)
        {
            Guid oid = new Guid("84dcc980-cce3-4532-92d1-f4e6b8933db5");
            this.CallTaskClickedHanlder(oid);
        }

        private void CmdNewRichiestaPreventivo_Click(object sender, EventArgs e)
        {
            Guid oid = new Guid("f1ee4124-081b-4089-b661-7bdc35dbff6e");
            this.CallTaskClickedHanlder(oid);
        }

        private void CmdNewScadenza_Click(object sender, EventArgs e)
        {
            Guid oid = new Guid("fbb96ec2-8f20-4f56-99e8-a0172d75a232");
            // As with every handler here, the event carries whatever GetObjectByKey returned for
            // this key.
            this.CallTaskClickedHanlder(oid);
        }
    }
}
