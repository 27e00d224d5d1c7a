/*
 * A strip of five accounting "find" shortcuts, each an icon paired with a caption control. The
 * constructor builds the controls and then GetResource fills in icons, captions and a GUID string
 * in each control's Tag, giving each icon the same Tag as its caption. Any click on an icon,
 * hyperlink or label ends in OpenTask. OpenTask loads the Task whose key is that Tag from the
 * application session and raises FindTaskClicked with it.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraNavBar;

using Lorbemex.OBRAZO.Navigator;
using TalviTra;
using DevExpress.Xpo;
using Lorbemex.OBRAZO.UI;


namespace TalviTra.Controls
{
	/// <summary>
	/// Shortcuts to the accounting find tasks.
	/// </summary>
	public class ContabilitàFindTask : DevExpress.XtraEditors.XtraUserControl
	{
        /// <summary>
        /// Each pictureEditN is paired with CmdLinkN by a shared Tag, except the third slot, which
        /// pairs pictureEdit3 with labelControl3.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink4;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink3;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink2;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink1;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink5;
        private DevExpress.XtraEditors.LabelControl FindTasksLabel;
        private DevExpress.XtraEditors.LabelControl labelControl3;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;



		/// <summary>
		/// Raised with the Task looked up from the clicked control's Tag, and only when at least
		/// one handler is attached.
		/// </summary>
		public event TaskClickedEventHandler FindTaskClicked;


		public ContabilitàFindTask()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Must run after InitializeComponent, because it writes to controls that
            // InitializeComponent creates.
            GetResource();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null and this branch is
			// skipped.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.CmdLink4 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.CmdLink3 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.CmdLink2 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.CmdLink1 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.CmdLink5 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.FindTasksLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.panelControl1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseBorderColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Location = new System.Drawing.Point(0, 11);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(605, 2);
            this.panelControl1.TabIndex = 34;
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
            this.pictureEdit4.TabIndex = 46;
            this.pictureEdit4.Click += new System.EventHandler(this.pictureEdit1_Click);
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
            this.pictureEdit3.TabIndex = 45;
            this.pictureEdit3.Click += new System.EventHandler(this.pictureEdit1_Click);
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
            this.pictureEdit2.TabIndex = 44;
            this.pictureEdit2.Click += new System.EventHandler(this.pictureEdit1_Click);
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
            this.pictureEdit1.TabIndex = 43;
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit5.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit5.Location = new System.Drawing.Point(382, 28);
            this.pictureEdit5.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(90, 40);
            this.pictureEdit5.TabIndex = 47;
            this.pictureEdit5.Click += new System.EventHandler(this.pictureEdit1_Click);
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
            this.CmdLink4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.CmdLink4.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.CmdLink4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink4.Size = new System.Drawing.Size(90, 18);
            this.CmdLink4.TabIndex = 51;
            this.CmdLink4.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // 
            // CmdLink3
            // 
            this.CmdLink3.EditValue = "cmdLink3";
            this.CmdLink3.Location = new System.Drawing.Point(182, 70);
            this.CmdLink3.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink3.Name = "CmdLink3";
            this.CmdLink3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdLink3.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink3.Properties.Appearance.Options.UseFont = true;
            this.CmdLink3.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.CmdLink3.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.CmdLink3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink3.Size = new System.Drawing.Size(108, 18);
            this.CmdLink3.TabIndex = 50;
            this.CmdLink3.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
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
            this.CmdLink2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.CmdLink2.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.CmdLink2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink2.Size = new System.Drawing.Size(90, 18);
            this.CmdLink2.TabIndex = 49;
            this.CmdLink2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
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
            this.CmdLink1.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.CmdLink1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink1.Size = new System.Drawing.Size(90, 18);
            this.CmdLink1.TabIndex = 48;
            this.CmdLink1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // 
            // CmdLink5
            // 
            this.CmdLink5.EditValue = "cmdLink5";
            this.CmdLink5.Location = new System.Drawing.Point(382, 70);
            this.CmdLink5.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink5.Name = "CmdLink5";
            this.CmdLink5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdLink5.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink5.Properties.Appearance.Options.UseFont = true;
            this.CmdLink5.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink5.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.CmdLink5.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.CmdLink5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink5.Size = new System.Drawing.Size(90, 18);
            this.CmdLink5.TabIndex = 52;
            this.CmdLink5.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // 
            // FindTasksLabel
            // 
            this.FindTasksLabel.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.FindTasksLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.FindTasksLabel.Location = new System.Drawing.Point(18, 0);
            this.FindTasksLabel.Name = "FindTasksLabel";
            this.FindTasksLabel.Size = new System.Drawing.Size(55, 22);
            this.FindTasksLabel.TabIndex = 53;
            this.FindTasksLabel.Text = "Trova";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(71)))), ((int)(((byte)(163)))));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(201, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(63, 13);
            this.labelControl3.TabIndex = 54;
            this.labelControl3.Text = "labelControl1";
            this.labelControl3.Click += new System.EventHandler(this.labelControl1_Click);
            this.labelControl3.MouseEnter += new System.EventHandler(this.labelControl1_MouseEnter);
            this.labelControl3.MouseLeave += new System.EventHandler(this.labelControl1_MouseLeave);
            // 
            // ContabilitàFindTask
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.FindTasksLabel);
            this.Controls.Add(this.CmdLink5);
            this.Controls.Add(this.CmdLink4);
            this.Controls.Add(this.CmdLink3);
            this.Controls.Add(this.CmdLink2);
            this.Controls.Add(this.CmdLink1);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.panelControl1);
            this.Name = "ContabilitàFindTask";
            this.Size = new System.Drawing.Size(605, 109);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink5.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// Each block loads an icon by resource name, converts it to a bitmap and sets the caption
        /// and Tag. The name must resolve to an Icon, or the cast or ToBitmap throws.
        /// </summary>
        private void GetResource()
        {
           
            System.Drawing.Icon icon;
            //-------------------------------------------------------------
            icon = (System.Drawing.Icon)global::TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_CLIENTI_FIND");

            pictureEdit1.Image = icon.ToBitmap();
            CmdLink1.Text = "Clienti";
            CmdLink1.Tag = "d8d0eff3-5a29-427a-979b-c13513572ff2";
            // Copying the Tag lets the icon and its caption open the same task.
            pictureEdit1.Tag = CmdLink1.Tag;

            
            //--------------------------------------------------------------
            icon = (System.Drawing.Icon)global::TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_FORNITORI_FIND");

            pictureEdit2.Image = icon.ToBitmap();
            CmdLink2.Text = "Fornitori";
            CmdLink2.Tag = "5d4e9c29-2784-4ea5-94ec-dc25b707190a";
            pictureEdit2.Tag = CmdLink2.Tag;
            //---------------------------------------------------

            icon = (System.Drawing.Icon)global::TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_REGISTRAZIONE_PRIMANOTA_FIND");

            pictureEdit3.Image = icon.ToBitmap();
            // The third slot uses a plain label instead of CmdLink3 and hides CmdLink3, so its
            // clicks arrive through labelControl1_Click.
            labelControl3.Text = "Registrazioni di Primanota";
            labelControl3.Tag = "715a9b71-a23f-4bca-9519-93378dc831bf";
            pictureEdit3.Tag = labelControl3.Tag;
            CmdLink3.Visible = false;

            icon = (System.Drawing.Icon)global::TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_SCADENZE_FIND_UP");

            pictureEdit4.Image = icon.ToBitmap();
            CmdLink4.Text = "Scadenza Vendite";
            CmdLink4.Tag = "ed22e8b4-5e1e-4765-967e-867289cd48f6";
            pictureEdit4.Tag = CmdLink4.Tag;

            icon = (System.Drawing.Icon)global::TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_SCADENZE_FIND_DOWN");

            pictureEdit5.Image = icon.ToBitmap();
            CmdLink5.Text = "Scadenza Acquisti";
            CmdLink5.Tag = "5be12072-35f0-46f1-9f83-5e68a5e81859";
            pictureEdit5.Tag = CmdLink5.Tag;
            //---------------------------------------------------
        }

        private void CmdLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Marking the event handled stops the HyperLinkEdit from running its own default
            // action on the link text.
            e.Handled = true;

            OpenTask(sender);
        }

        private void OpenTask(object sender)
        {
            // With no subscribers, the method returns without touching the session.
            if(this.FindTaskClicked != null)
            {
                Session session = DMTApplicationGlobals.Instance.GetSession();
                // The sender's Tag must be a string in GUID format, or the Guid constructor throws
                // FormatException.
                FindTaskClicked(this,new TaskClickedEventArgs((Task) session.GetObjectByKey(typeof(Task),new Guid((string)((Control)sender).Tag))));
            }
        }

        private void pictureEdit1_Click(object sender, System.EventArgs e)
        {
            OpenTask(sender);
        }

        private void labelControl1_Click(object sender, System.EventArgs e)
        {
            OpenTask(sender);
        }

        private void labelControl1_MouseEnter(object sender, System.EventArgs e)
        {
            // A label shows no hand cursor on its own, so the hover handlers set it and reset it.
            labelControl3.Cursor = Cursors.Hand;
        }

        private void labelControl1_MouseLeave(object sender, System.EventArgs e)
        {
            labelControl3.Cursor = Cursors.Default;

        }

 



 
	}
}
