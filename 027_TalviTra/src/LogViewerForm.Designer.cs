namespace TalviTra
{
    partial class LogViewerForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogViewerForm));
            this.simpleButtonAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBoxError = new DevExpress.XtraEditors.PictureEdit();
            this.labelErrorMessage = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxError.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonAnnulla
            // 
            this.simpleButtonAnnulla.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonAnnulla.Location = new System.Drawing.Point(293, 118);
            this.simpleButtonAnnulla.Name = "simpleButtonAnnulla";
            this.simpleButtonAnnulla.Size = new System.Drawing.Size(89, 23);
            this.simpleButtonAnnulla.TabIndex = 5;
            this.simpleButtonAnnulla.Text = "OK";
            this.simpleButtonAnnulla.Click += new System.EventHandler(this.simpleButtonAnnulla_Click);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(188, 118);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(89, 23);
            this.simpleButtonOK.TabIndex = 4;
            this.simpleButtonOK.Text = "Apri Log File...";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // pictureBoxError
            // 
            this.pictureBoxError.EditValue = TalviTra.Properties.Resources.IDB_ERRORE;
            this.pictureBoxError.Location = new System.Drawing.Point(2, 13);
            this.pictureBoxError.Name = "pictureBoxError";
            this.pictureBoxError.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxError.Properties.Appearance.Options.UseBackColor = true;
            this.pictureBoxError.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureBoxError.Size = new System.Drawing.Size(100, 96);
            this.pictureBoxError.TabIndex = 7;
            // 
            // labelErrorMessage
            // 
            this.labelErrorMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelErrorMessage.Location = new System.Drawing.Point(108, 23);
            this.labelErrorMessage.Name = "labelErrorMessage";
            this.labelErrorMessage.Size = new System.Drawing.Size(277, 65);
            this.labelErrorMessage.TabIndex = 8;
            this.labelErrorMessage.Text = resources.GetString("labelErrorMessage.Text");
            // 
            // LogViewerForm
            // 
            this.ClientSize = new System.Drawing.Size(397, 161);
            this.Controls.Add(this.labelErrorMessage);
            this.Controls.Add(this.pictureBoxError);
            this.Controls.Add(this.simpleButtonAnnulla);
            this.Controls.Add(this.simpleButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogViewerForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Errore nel modulo";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxError.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton simpleButtonAnnulla;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.PictureEdit pictureBoxError;
        private DevExpress.XtraEditors.LabelControl labelErrorMessage;
    }
}
