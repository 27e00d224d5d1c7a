/*
 * Shows a warning whose first label is filled from one of two resource format strings, chosen by
 * the constructor flag, with the product name inserted. The other two labels hold fixed text. The
 * OK button sets DialogResult.OK and is also the AcceptButton, so pressing Enter closes the form.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalviTra.Properties;
using Lorbemex.UI.Kickstart;
using System.ComponentModel;
namespace TalviTra
{
    public class WarningDialog : XtraForm
    {
        #region Form Controls
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        #endregion

        public WarningDialog(bool dbTypeIsAccess)
        {
            InitializeComponent();

            // Both strings get Application.ProductName as argument {0}. A string without that
            // placeholder simply ignores the argument.
            if (dbTypeIsAccess)
            {
                label1.Text = string.Format(Resources.WarningDialogLabel1T1, Application.ProductName);
            }
            else
            {
                label1.Text = string.Format(Resources.WarningDialogLabel1T2, Application.ProductName);
            }
        }


        #region Dispose Form Resources

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region form generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(155, 159);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOK.TabIndex = 0;
            this.simpleButtonOK.Text = "&OK";
            // 
            // label1
            // 
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Appearance.Options.UseFont = true;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(358, 60);
            this.label1.TabIndex = 5;
            this.label1.Text = "labelControl1";
            // 
            // label2
            // 
            this.label2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Appearance.Options.UseFont = true;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label2.Location = new System.Drawing.Point(13, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(358, 30);
            this.label2.TabIndex = 6;
            this.label2.Text = "Alcune funzioni non saranno quindi disponibili.";
            // 
            // label3
            // 
            this.label3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.Appearance.Options.UseFont = true;
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label3.Location = new System.Drawing.Point(12, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(358, 30);
            this.label3.TabIndex = 7;
            this.label3.Text = "(Contattare il proprio rivenditore per maggiori approfondimenti)";
            // 
            // WarningDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 194);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.simpleButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WarningDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Attenzione";
            this.ResumeLayout(false);

        }
        #endregion


    }
}
