namespace TalviTra
{
    partial class LoginForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.textLogin = new DevExpress.XtraEditors.TextEdit();
            this.textPwd = new DevExpress.XtraEditors.TextEdit();
            this.checkEditAutenticazione = new DevExpress.XtraEditors.CheckEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.labelLogin = new DevExpress.XtraEditors.LabelControl();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.cmdTSID = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutenticazione.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(248, 187);
            this.buttonOK.TabIndex = 3;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(314, 187);
            this.buttonCancel.TabIndex = 4;
            // 
            // textLogin
            // 
            this.textLogin.EditValue = "";
            this.textLogin.Location = new System.Drawing.Point(140, 116);
            this.textLogin.Name = "textLogin";
            this.textLogin.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            this.textLogin.Size = new System.Drawing.Size(232, 20);
            this.textLogin.TabIndex = 0;
            this.textLogin.TextChanged += new System.EventHandler(this.textLogin_TextChanged);
            // 
            // textPwd
            // 
            this.textPwd.Location = new System.Drawing.Point(140, 140);
            this.textPwd.Name = "textPwd";
            this.textPwd.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            this.textPwd.Properties.PasswordChar = '*';
            this.textPwd.Size = new System.Drawing.Size(232, 20);
            this.textPwd.TabIndex = 1;
            // 
            // checkEditAutenticazione
            // 
            this.checkEditAutenticazione.Location = new System.Drawing.Point(140, 165);
            this.checkEditAutenticazione.Name = "checkEditAutenticazione";
            this.checkEditAutenticazione.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.checkEditAutenticazione.Properties.Appearance.Options.UseForeColor = true;
            this.checkEditAutenticazione.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditAutenticazione.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkEditAutenticazione.Properties.AutoHeight = false;
            this.checkEditAutenticazione.Properties.Caption = "Autenticazione tramite Windows";
            this.checkEditAutenticazione.Properties.LookAndFeel.TouchUIMode = DevExpress.LookAndFeel.TouchUIMode.False;
            this.checkEditAutenticazione.Size = new System.Drawing.Size(206, 20);
            this.checkEditAutenticazione.TabIndex = 2;
            this.checkEditAutenticazione.CheckedChanged += new System.EventHandler(this.checkEditAutenticazione_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            this.label3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label3.Location = new System.Drawing.Point(4, 221);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(321, 28);
            this.label3.TabIndex = 10;
            this.label3.Text = "label3";
            // 
            // labelLogin
            // 
            this.labelLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelLogin.Location = new System.Drawing.Point(63, 122);
            this.labelLogin.Name = "labelLogin";
            this.labelLogin.Size = new System.Drawing.Size(66, 13);
            this.labelLogin.TabIndex = 11;
            this.labelLogin.Text = "Nome utente:";
            // 
            // labelPassword
            // 
            this.labelPassword.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelPassword.Location = new System.Drawing.Point(79, 146);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(50, 13);
            this.labelPassword.TabIndex = 12;
            this.labelPassword.Text = "Password:";
            // 
            // cmdTSID
            // 
            this.cmdTSID.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.cmdTSID.Image = TalviTra.Properties.Resources.SolraDexID1;
            this.cmdTSID.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.cmdTSID.Location = new System.Drawing.Point(14, 192);
            this.cmdTSID.Name = "cmdTSID";
            this.cmdTSID.Size = new System.Drawing.Size(123, 23);
            this.cmdTSID.TabIndex = 5;
            this.cmdTSID.TabStop = false;
            this.cmdTSID.Text = "TS-ID";
            this.cmdTSID.Click += new System.EventHandler(this.cmdTSID_Click);
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = TalviTra.Properties.Resources.IDB_LOGIN;
            this.ClientSize = new System.Drawing.Size(395, 257);
            this.ControlBox = false;
            this.Controls.Add(this.cmdTSID);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelLogin);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkEditAutenticazione);
            this.Controls.Add(this.textPwd);
            this.Controls.Add(this.textLogin);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.Text = "Accesso...";
            this.Controls.SetChildIndex(this.buttonOK, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.textLogin, 0);
            this.Controls.SetChildIndex(this.textPwd, 0);
            this.Controls.SetChildIndex(this.checkEditAutenticazione, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.labelLogin, 0);
            this.Controls.SetChildIndex(this.labelPassword, 0);
            this.Controls.SetChildIndex(this.cmdTSID, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutenticazione.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit textLogin;
        private DevExpress.XtraEditors.TextEdit textPwd;
        private DevExpress.XtraEditors.CheckEdit checkEditAutenticazione;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl labelLogin;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.SimpleButton cmdTSID;
    }
}
