using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalviTra.Properties;
using Lorbemex.UI.Kickstart;
using System.Drawing;
namespace TalviTra
{
    public class SplashForm : KickstartSplashForm
    {
        private LabelControl labelStatus;
        private LabelControl labelTitolo;
        private LabelControl labelCopyRight;
        private LabelControl labelAzienda;
        private LabelControl labelSeriale;

        public SplashForm()
        {
            InitializeComponent();

            this.Icon = Resources.IDI_DMT;
            labelCopyRight.Width = 290;
            labelCopyRight.Appearance.Options.UseForeColor = true;
            labelCopyRight.Appearance.Options.UseFont = true;
            BackgroundImage = Resources.IDB_SPLASH;
            labelCopyRight.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            labelCopyRight.ForeColor = Color.FromArgb(255, 255, 255);
            labelCopyRight.Font = new Font("Tahoma", 7, FontStyle.Regular);
            
            labelAzienda.ForeColor = Color.FromArgb(255, 255, 255);
            labelSeriale.ForeColor = Color.FromArgb(255, 255, 255);
            labelStatus.ForeColor = Color.FromArgb(255, 255, 255);
            labelTitolo.ForeColor = Color.FromArgb(255, 255, 255);
        }

        protected override void Dispose( bool disposing )
        {
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelTitolo = new DevExpress.XtraEditors.LabelControl();
            this.labelCopyRight = new DevExpress.XtraEditors.LabelControl();
            this.labelAzienda = new DevExpress.XtraEditors.LabelControl();
            this.labelSeriale = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelStatus.Appearance.Options.UseBackColor = true;
            this.labelStatus.Location = new System.Drawing.Point(76, 189);
            this.labelStatus.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(0, 13);
            this.labelStatus.TabIndex = 6;
            this.labelStatus.UseWaitCursor = true;
            // 
            // labelTitolo
            // 
            this.labelTitolo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTitolo.Appearance.Options.UseFont = true;
            this.labelTitolo.Location = new System.Drawing.Point(76, 126);
            this.labelTitolo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelTitolo.Name = "labelTitolo";
            this.labelTitolo.Size = new System.Drawing.Size(243, 13);
            this.labelTitolo.TabIndex = 7;
            this.labelTitolo.Text = "Questo programma è concesso in licenza a:";
            this.labelTitolo.UseWaitCursor = true;
            // 
            // labelCopyRight
            // 
            this.labelCopyRight.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelCopyRight.Appearance.Options.UseBackColor = true;
            this.labelCopyRight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelCopyRight.Location = new System.Drawing.Point(2, 212);
            this.labelCopyRight.Name = "labelCopyRight";
            this.labelCopyRight.Size = new System.Drawing.Size(245, 0);
            this.labelCopyRight.TabIndex = 8;
            this.labelCopyRight.UseWaitCursor = true;
            // 
            // labelAzienda
            // 
            this.labelAzienda.Location = new System.Drawing.Point(76, 147);
            this.labelAzienda.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelAzienda.Name = "labelAzienda";
            this.labelAzienda.Size = new System.Drawing.Size(0, 13);
            this.labelAzienda.TabIndex = 10;
            this.labelAzienda.UseWaitCursor = true;
            // 
            // labelSeriale
            // 
            this.labelSeriale.Location = new System.Drawing.Point(76, 168);
            this.labelSeriale.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelSeriale.Name = "labelSeriale";
            this.labelSeriale.Size = new System.Drawing.Size(0, 13);
            this.labelSeriale.TabIndex = 11;
            this.labelSeriale.UseWaitCursor = true;
            // 
            // SplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::TalviTra.Properties.Resources.IDB_SPLASH;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(395, 257);
            this.ControlBox = false;
            this.Controls.Add(this.labelTitolo);
            this.Controls.Add(this.labelAzienda);
            this.Controls.Add(this.labelSeriale);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelCopyRight);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashForm";
            this.labelCopyRight.Text = TalviTra.Properties.Resources.LoginFormLabel3;
            this.UseWaitCursor = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void SetStatus(string text)
        {
            labelStatus.Text = text;
        }

        protected override void SetInfo(params object[] data)
        {
            labelAzienda.Text = (string) data[0];
            labelSeriale.Text = (string) data[1];
        }
    }
}
