namespace Lorbemex.OBRAZO.UI
{
    partial class ScadutoClienteDashboardControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.SuspendLayout();
            // 
            // ScadutoClienteDashboardControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "ScadutoClienteDashboardControl";
            this.Size = new System.Drawing.Size(642, 235);
            this.TitleText = "ScadutoClienteDashboardControl";
            this.Load += new System.EventHandler(this.ScadutoClienteDashboardControl_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
