/*
 * Shows a small window with a cycling marquee bar while a CreaAttivitaManager works through the
 * given storage settings with the given credentials. The settings constructor builds the manager
 * and subscribes to its two events, Load starts the work, each start event copies its description
 * into the label, and the completion event closes the window.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DMTStoragePanel.Model;
namespace DMTStoragePanel
{
    public class CreazioneAttivitaProgressForm : XtraForm
    {
        private CreaAttivitaManager _AttivitaManager;
        private System.ComponentModel.IContainer components;
        private MarqueeProgressBarControl marqueeProgressBarControl;
        private LabelControl labelControlDescrizione;

        public CreazioneAttivitaProgressForm()
        {
            this.InitializeComponent();
        }

        public CreazioneAttivitaProgressForm(List<IStorageSettings> settingsToProcess, string user, string password)
        {
            this.InitializeComponent();
            // Replaces the designer's default label text until the manager reports its first
            // description.
            this.labelControlDescrizione.Text = "Avvio creazione attività...";
            this._AttivitaManager = new CreaAttivitaManager(settingsToProcess, user, password);
            // Both handlers are attached here, before Load calls AvviaCreazione, so events raised
            // once work starts reach the form.
            this._AttivitaManager.CreazioneAttivitaAvviata += new EventHandler<CreazioneAttivitaEventArgs>(this._AttivitaManager_CreazioneAttivitaAvviata);
            this._AttivitaManager.CreazioneAttivitaConclusa += new EventHandler(this._AttivitaManager_CreazioneAttivitaConclusa);
        }

        private void _AttivitaManager_CreazioneAttivitaConclusa(object sender, EventArgs e)
        {
            // The window has no control box, so this is its normal way to close.
            this.Close();
        }

        private void _AttivitaManager_CreazioneAttivitaAvviata(object sender, CreazioneAttivitaEventArgs e)
        {
            this.labelControlDescrizione.Text = e.Description;
        }

        private void CreazioneAttivitaProgressForm_Load(object sender, EventArgs e)
        {
            // Starting in Load rather than the constructor ties the work to the form being shown.
            this._AttivitaManager.AvviaCreazione();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.marqueeProgressBarControl = new MarqueeProgressBarControl();
            this.labelControlDescrizione = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // marqueeProgressBarControl
            // 
            this.marqueeProgressBarControl.EditValue = 0;
            this.marqueeProgressBarControl.Location = new System.Drawing.Point(26, 33);
            this.marqueeProgressBarControl.Name = "marqueeProgressBarControl";
            this.marqueeProgressBarControl.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            this.marqueeProgressBarControl.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Cycle;
            this.marqueeProgressBarControl.Size = new System.Drawing.Size(358, 21);
            this.marqueeProgressBarControl.TabIndex = 0;
            // 
            // labelControlDescrizione
            // 
            this.labelControlDescrizione.Location = new System.Drawing.Point(28, 10);
            this.labelControlDescrizione.Name = "labelControlDescrizione";
            this.labelControlDescrizione.Size = new System.Drawing.Size(105, 13);
            this.labelControlDescrizione.TabIndex = 1;
            this.labelControlDescrizione.Text = "Tipologia documento: ";
            // 
            // CreazioneAttivitaProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 74);
            this.ControlBox = false;
            this.Controls.Add(this.labelControlDescrizione);
            this.Controls.Add(this.marqueeProgressBarControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CreazioneAttivitaProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Creazione attività in corso...";
            this.Load += new EventHandler(this.CreazioneAttivitaProgressForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
