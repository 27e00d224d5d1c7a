namespace TalviTra.Controls
{
    using TalviTra.Properties;

    partial class AcquistiFindTask
    {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl FindTasksLabel;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink1;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink2;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink3;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.FindTasksLabel = new DevExpress.XtraEditors.LabelControl();
            this.CmdLink1 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.CmdLink2 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.CmdLink3 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.CmdLink4 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 44, 150);
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.panelControl1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseBorderColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Location = new System.Drawing.Point(0, 11);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(447, 2);
            this.panelControl1.TabIndex = 33;
            // 
            // FindTasksLabel
            // 
            this.FindTasksLabel.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.FindTasksLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 44, 150);
            this.FindTasksLabel.Location = new System.Drawing.Point(18, 0);
            this.FindTasksLabel.Name = "FindTasksLabel";
            this.FindTasksLabel.Size = new System.Drawing.Size(55, 22);
            this.FindTasksLabel.TabIndex = 34;
            this.FindTasksLabel.Text = "Trova";
            // 
            // CmdLink1
            // 
            this.CmdLink1.EditValue = "cmdLink1";
            this.CmdLink1.Location = new System.Drawing.Point(3, 70);
            this.CmdLink1.Name = "CmdLink1";
            this.CmdLink1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdLink1.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink1.Properties.Appearance.Options.UseFont = true;
            this.CmdLink1.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink1.Size = new System.Drawing.Size(90, 18);
            this.CmdLink1.TabIndex = 4;
            this.CmdLink1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit_OpenLink);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit1.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit1.Location = new System.Drawing.Point(3, 28);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(90, 40);
            this.pictureEdit1.TabIndex = 0;
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit_Click);
            // 
            // CmdLink2
            // 
            this.CmdLink2.EditValue = "cmdLink2";
            this.CmdLink2.Location = new System.Drawing.Point(97, 70);
            this.CmdLink2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink2.Name = "CmdLink2";
            this.CmdLink2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdLink2.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink2.Properties.Appearance.Options.UseFont = true;
            this.CmdLink2.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink2.Size = new System.Drawing.Size(90, 18);
            this.CmdLink2.TabIndex = 5;
            this.CmdLink2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit_OpenLink);
            // 
            // CmdLink3
            // 
            this.CmdLink3.EditValue = "cmdLink3";
            this.CmdLink3.Location = new System.Drawing.Point(191, 70);
            this.CmdLink3.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink3.Name = "CmdLink3";
            this.CmdLink3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdLink3.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink3.Properties.Appearance.Options.UseFont = true;
            this.CmdLink3.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink3.Size = new System.Drawing.Size(90, 18);
            this.CmdLink3.TabIndex = 6;
            this.CmdLink3.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit_OpenLink);
            // 
            // CmdLink4
            // 
            this.CmdLink4.EditValue = "cmdLink4";
            this.CmdLink4.Location = new System.Drawing.Point(285, 70);
            this.CmdLink4.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink4.Name = "CmdLink4";
            this.CmdLink4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdLink4.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink4.Properties.Appearance.Options.UseFont = true;
            this.CmdLink4.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink4.Size = new System.Drawing.Size(90, 18);
            this.CmdLink4.TabIndex = 7;
            this.CmdLink4.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit_OpenLink);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit2.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit2.Location = new System.Drawing.Point(97, 28);
            this.pictureEdit2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(90, 40);
            this.pictureEdit2.TabIndex = 1;
            this.pictureEdit2.Click += new System.EventHandler(this.pictureEdit_Click);
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit3.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit3.Location = new System.Drawing.Point(191, 28);
            this.pictureEdit3.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(90, 40);
            this.pictureEdit3.TabIndex = 2;
            this.pictureEdit3.Click += new System.EventHandler(this.pictureEdit_Click);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit4.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit4.Location = new System.Drawing.Point(285, 28);
            this.pictureEdit4.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(90, 40);
            this.pictureEdit4.TabIndex = 3;
            this.pictureEdit4.Click += new System.EventHandler(this.pictureEdit_Click);
            // 
            // AcquistiFindTask
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.CmdLink1);
            this.Controls.Add(this.CmdLink2);
            this.Controls.Add(this.CmdLink3);
            this.Controls.Add(this.CmdLink4);
            this.Controls.Add(this.FindTasksLabel);
            this.Controls.Add(this.panelControl1);
            this.Name = "AcquistiFindTask";
            this.Size = new System.Drawing.Size(447, 98);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
