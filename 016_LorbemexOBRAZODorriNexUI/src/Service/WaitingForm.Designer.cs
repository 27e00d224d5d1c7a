namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    partial class WaitingForm
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl2;
        private DevExpress.XtraEditors.LabelControl labelControlDescrizione;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, altrimenti false.</param>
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
            this.marqueeProgressBarControl2 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.labelControlDescrizione = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // marqueeProgressBarControl2
            // 
            this.marqueeProgressBarControl2.EditValue = 0;
            this.marqueeProgressBarControl2.Location = new System.Drawing.Point(31, 55);
            this.marqueeProgressBarControl2.Name = "marqueeProgressBarControl2";
            this.marqueeProgressBarControl2.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            this.marqueeProgressBarControl2.Size = new System.Drawing.Size(322, 23);
            this.marqueeProgressBarControl2.TabIndex = 1;
            // 
            // labelControlDescrizione
            // 
            this.labelControlDescrizione.Location = new System.Drawing.Point(31, 22);
            this.labelControlDescrizione.Name = "labelControlDescrizione";
            this.labelControlDescrizione.Size = new System.Drawing.Size(63, 13);
            this.labelControlDescrizione.TabIndex = 2;
            this.labelControlDescrizione.Text = "labelControl1";
            // 
            // WaitingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 108);
            this.Controls.Add(this.labelControlDescrizione);
            this.Controls.Add(this.marqueeProgressBarControl2);
            this.Name = "WaitingForm";
            this.Text = "WaitForm";
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }


}
