namespace TalviTra.Controls
{
    partial class ContabilitàNewTaskcs
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContabilitàNewTaskcs));
            this.FindTasksLabel = new DevExpress.XtraEditors.LabelControl();
            this.CmdCorrispettivi = new TalviTra.Controls.RoundedLinkLabel();
            this.CmdRegPrimaNota = new TalviTra.Controls.RoundedLinkLabel();
            this.CmdBilanci = new TalviTra.Controls.RoundedLinkLabel();
            this.CmdGiornale = new TalviTra.Controls.RoundedLinkLabel();
            this.CmdRegistriIVA = new TalviTra.Controls.RoundedLinkLabel();
            this.CmdLiquIVA = new TalviTra.Controls.RoundedLinkLabel();
            this.CmdNewFattVendCorVent = new TalviTra.Controls.RoundedLinkLabel();
            this.CmdNewFattVendCor = new TalviTra.Controls.RoundedLinkLabel();
            this.CmdNewFattVendita = new TalviTra.Controls.RoundedLinkLabel();
            this.CmdNewFatturaAcqu = new TalviTra.Controls.RoundedLinkLabel();
            this.SuspendLayout();
            // 
            // FindTasksLabel
            // 
            this.FindTasksLabel.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.FindTasksLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.FindTasksLabel.Location = new System.Drawing.Point(15, 14);
            this.FindTasksLabel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.FindTasksLabel.Name = "FindTasksLabel";
            this.FindTasksLabel.Size = new System.Drawing.Size(220, 22);
            this.FindTasksLabel.TabIndex = 54;
            this.FindTasksLabel.Text = "Avvia una nuova attività";
            // 
            // CmdCorrispettivi
            // 
            this.CmdCorrispettivi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.CmdCorrispettivi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CmdCorrispettivi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdCorrispettivi.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CmdCorrispettivi.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.CmdCorrispettivi.Location = new System.Drawing.Point(216, 225);
            this.CmdCorrispettivi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CmdCorrispettivi.Name = "CmdCorrispettivi";
            this.CmdCorrispettivi.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.CmdCorrispettivi.Size = new System.Drawing.Size(130, 66);
            this.CmdCorrispettivi.TabIndex = 9;
            this.CmdCorrispettivi.TabStop = true;
            this.CmdCorrispettivi.Text = "Corrispettivi";
            this.CmdCorrispettivi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CmdCorrispettivi.UseCompatibleTextRendering = true;
            this.CmdCorrispettivi.Click += new System.EventHandler(this.TaskExecute);
            // 
            // CmdRegPrimaNota
            // 
            this.CmdRegPrimaNota.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.CmdRegPrimaNota.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CmdRegPrimaNota.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdRegPrimaNota.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CmdRegPrimaNota.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.CmdRegPrimaNota.Location = new System.Drawing.Point(216, 132);
            this.CmdRegPrimaNota.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CmdRegPrimaNota.Name = "CmdRegPrimaNota";
            this.CmdRegPrimaNota.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.CmdRegPrimaNota.Size = new System.Drawing.Size(130, 66);
            this.CmdRegPrimaNota.TabIndex = 8;
            this.CmdRegPrimaNota.TabStop = true;
            this.CmdRegPrimaNota.Text = "Registrazioni di prima nota";
            this.CmdRegPrimaNota.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CmdRegPrimaNota.UseCompatibleTextRendering = true;
            this.CmdRegPrimaNota.Click += new System.EventHandler(this.TaskExecute);
            // 
            // CmdBilanci
            // 
            this.CmdBilanci.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.CmdBilanci.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CmdBilanci.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdBilanci.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CmdBilanci.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.CmdBilanci.Location = new System.Drawing.Point(434, 318);
            this.CmdBilanci.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CmdBilanci.Name = "CmdBilanci";
            this.CmdBilanci.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.CmdBilanci.Size = new System.Drawing.Size(130, 66);
            this.CmdBilanci.TabIndex = 7;
            this.CmdBilanci.TabStop = true;
            this.CmdBilanci.Text = "Bilanci";
            this.CmdBilanci.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CmdBilanci.UseCompatibleTextRendering = true;
            this.CmdBilanci.Click += new System.EventHandler(this.TaskExecute);
            // 
            // CmdGiornale
            // 
            this.CmdGiornale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.CmdGiornale.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CmdGiornale.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdGiornale.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CmdGiornale.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.CmdGiornale.Location = new System.Drawing.Point(434, 225);
            this.CmdGiornale.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CmdGiornale.Name = "CmdGiornale";
            this.CmdGiornale.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.CmdGiornale.Size = new System.Drawing.Size(130, 66);
            this.CmdGiornale.TabIndex = 6;
            this.CmdGiornale.TabStop = true;
            this.CmdGiornale.Text = "Giornale di contabilità";
            this.CmdGiornale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CmdGiornale.UseCompatibleTextRendering = true;
            this.CmdGiornale.Click += new System.EventHandler(this.TaskExecute);
            // 
            // CmdRegistriIVA
            // 
            this.CmdRegistriIVA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.CmdRegistriIVA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CmdRegistriIVA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdRegistriIVA.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CmdRegistriIVA.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.CmdRegistriIVA.Location = new System.Drawing.Point(434, 132);
            this.CmdRegistriIVA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CmdRegistriIVA.Name = "CmdRegistriIVA";
            this.CmdRegistriIVA.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.CmdRegistriIVA.Size = new System.Drawing.Size(130, 66);
            this.CmdRegistriIVA.TabIndex = 5;
            this.CmdRegistriIVA.TabStop = true;
            this.CmdRegistriIVA.Text = "Registri IVA";
            this.CmdRegistriIVA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CmdRegistriIVA.UseCompatibleTextRendering = true;
            this.CmdRegistriIVA.Click += new System.EventHandler(this.TaskExecute);
            // 
            // CmdLiquIVA
            // 
            this.CmdLiquIVA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.CmdLiquIVA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CmdLiquIVA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdLiquIVA.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CmdLiquIVA.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.CmdLiquIVA.Location = new System.Drawing.Point(434, 44);
            this.CmdLiquIVA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CmdLiquIVA.Name = "CmdLiquIVA";
            this.CmdLiquIVA.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.CmdLiquIVA.Size = new System.Drawing.Size(130, 66);
            this.CmdLiquIVA.TabIndex = 4;
            this.CmdLiquIVA.TabStop = true;
            this.CmdLiquIVA.Text = "Liquidazione IVA periodica";
            this.CmdLiquIVA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CmdLiquIVA.UseCompatibleTextRendering = true;
            this.CmdLiquIVA.Click += new System.EventHandler(this.TaskExecute);
            // 
            // CmdNewFattVendCorVent
            // 
            this.CmdNewFattVendCorVent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.CmdNewFattVendCorVent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CmdNewFattVendCorVent.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdNewFattVendCorVent.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CmdNewFattVendCorVent.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.CmdNewFattVendCorVent.Location = new System.Drawing.Point(32, 318);
            this.CmdNewFattVendCorVent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CmdNewFattVendCorVent.Name = "CmdNewFattVendCorVent";
            this.CmdNewFattVendCorVent.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.CmdNewFattVendCorVent.Size = new System.Drawing.Size(130, 66);
            this.CmdNewFattVendCorVent.TabIndex = 3;
            this.CmdNewFattVendCorVent.TabStop = true;
            this.CmdNewFattVendCorVent.Text = "Contabilizza fattura in corrispettivi da ventilare";
            this.CmdNewFattVendCorVent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CmdNewFattVendCorVent.UseCompatibleTextRendering = true;
            this.CmdNewFattVendCorVent.Click += new System.EventHandler(this.TaskExecute);
            // 
            // CmdNewFattVendCor
            // 
            this.CmdNewFattVendCor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.CmdNewFattVendCor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CmdNewFattVendCor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdNewFattVendCor.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CmdNewFattVendCor.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.CmdNewFattVendCor.Location = new System.Drawing.Point(32, 225);
            this.CmdNewFattVendCor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CmdNewFattVendCor.Name = "CmdNewFattVendCor";
            this.CmdNewFattVendCor.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.CmdNewFattVendCor.Size = new System.Drawing.Size(130, 66);
            this.CmdNewFattVendCor.TabIndex = 2;
            this.CmdNewFattVendCor.TabStop = true;
            this.CmdNewFattVendCor.Text = "Contabilizza Fattura in corrispettivi";
            this.CmdNewFattVendCor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CmdNewFattVendCor.UseCompatibleTextRendering = true;
            this.CmdNewFattVendCor.Click += new System.EventHandler(this.TaskExecute);
            // 
            // CmdNewFattVendita
            // 
            this.CmdNewFattVendita.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.CmdNewFattVendita.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CmdNewFattVendita.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdNewFattVendita.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CmdNewFattVendita.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.CmdNewFattVendita.Location = new System.Drawing.Point(32, 132);
            this.CmdNewFattVendita.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CmdNewFattVendita.Name = "CmdNewFattVendita";
            this.CmdNewFattVendita.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.CmdNewFattVendita.Size = new System.Drawing.Size(130, 66);
            this.CmdNewFattVendita.TabIndex = 1;
            this.CmdNewFattVendita.TabStop = true;
            this.CmdNewFattVendita.Text = "Contabilizza Fatture di vendita";
            this.CmdNewFattVendita.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CmdNewFattVendita.UseCompatibleTextRendering = true;
            this.CmdNewFattVendita.Click += new System.EventHandler(this.TaskExecute);
            // 
            // CmdNewFatturaAcqu
            // 
            this.CmdNewFatturaAcqu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.CmdNewFatturaAcqu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CmdNewFatturaAcqu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdNewFatturaAcqu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CmdNewFatturaAcqu.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.CmdNewFatturaAcqu.Location = new System.Drawing.Point(32, 44);
            this.CmdNewFatturaAcqu.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.CmdNewFatturaAcqu.Name = "CmdNewFatturaAcqu";
            this.CmdNewFatturaAcqu.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.CmdNewFatturaAcqu.Size = new System.Drawing.Size(130, 66);
            this.CmdNewFatturaAcqu.TabIndex = 0;
            this.CmdNewFatturaAcqu.TabStop = true;
            this.CmdNewFatturaAcqu.Text = "Contabilizza Fatture di acquisto";
            this.CmdNewFatturaAcqu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CmdNewFatturaAcqu.UseCompatibleTextRendering = true;
            this.CmdNewFatturaAcqu.Click += new System.EventHandler(this.TaskExecute);
            // 
            // ContabilitàNewTaskcs
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.FindTasksLabel);
            this.Controls.Add(this.CmdCorrispettivi);
            this.Controls.Add(this.CmdRegPrimaNota);
            this.Controls.Add(this.CmdBilanci);
            this.Controls.Add(this.CmdGiornale);
            this.Controls.Add(this.CmdRegistriIVA);
            this.Controls.Add(this.CmdLiquIVA);
            this.Controls.Add(this.CmdNewFattVendCorVent);
            this.Controls.Add(this.CmdNewFattVendCor);
            this.Controls.Add(this.CmdNewFattVendita);
            this.Controls.Add(this.CmdNewFatturaAcqu);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ContabilitàNewTaskcs";
            this.Size = new System.Drawing.Size(773, 492);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private RoundedLinkLabel CmdNewFatturaAcqu;
        private RoundedLinkLabel CmdNewFattVendita;
        private RoundedLinkLabel CmdNewFattVendCor;
        private RoundedLinkLabel CmdNewFattVendCorVent;
        private RoundedLinkLabel CmdLiquIVA;
        private RoundedLinkLabel CmdRegistriIVA;
        private RoundedLinkLabel CmdGiornale;
        private RoundedLinkLabel CmdBilanci;
        private RoundedLinkLabel CmdRegPrimaNota;
        private RoundedLinkLabel CmdCorrispettivi;
        private DevExpress.XtraEditors.LabelControl FindTasksLabel;
    }
}
