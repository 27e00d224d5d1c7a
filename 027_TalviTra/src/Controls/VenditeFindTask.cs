/*
 * Shows four search shortcuts, each a picture paired with a hyperlink, and turns a click on either
 * into a FindTaskClicked event that carries a Navigator Task. The constructor builds the controls
 * first and then GetResource swaps the designer's placeholder images and link texts for real icons
 * and captions. GetResource also gives each link a Guid string in its Tag and copies it to the
 * matching picture. Whichever control is clicked, OpenTask reads that Tag and loads the Task with
 * that key from the session held by DMTApplicationGlobals.
 */
#region Using directives

using DevExpress.XtraEditors;
using DevExpress.Xpo;

using Lorbemex.OBRAZO.Navigator;
using System;

#endregion
namespace TalviTra.Controls {
    public class VenditeFindTask : DevExpress.XtraEditors.XtraUserControl {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl FindTasksLabel;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink4;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink3;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink2;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #region TaskClickedEvent
        /// <summary>
        /// Raised only when it has at least one subscriber; with none, clicks on the links and
        /// pictures do nothing.
        /// </summary>
        public event TaskClickedEventHandler FindTaskClicked;
        #endregion

        public VenditeFindTask() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Initialize localized resources.
            GetResource();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Must run after InitializeComponent, since it writes to the controls that method creates.
        /// If a resource name is not found, GetObject returns null and the ToBitmap call throws.
        /// </summary>
        private void GetResource() {
            System.Drawing.Icon appIcon;
            appIcon = ((System.Drawing.Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_CLIENTI_FIND"));
            pictureEdit1.Image = appIcon.ToBitmap();
            this.CmdLink1.Text = "Clienti";
            // Parsed by OpenTask as a Guid key for a Task record, so it must stay in a valid Guid
            // format.
            CmdLink1.Tag = "802a8bda-ddeb-405c-b220-491eb70624e3";
            // Sharing the link's Tag makes the picture and its link open the same Task.
            pictureEdit1.Tag = CmdLink1.Tag;

            appIcon = ((System.Drawing.Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_PRODOTTI_FIND"));
            pictureEdit2.Image = appIcon.ToBitmap();
            this.CmdLink2.Text = "Articoli";
            CmdLink2.Tag = "a0cd7e44-5ae6-4178-b9fd-62cbe6ae6190";
            pictureEdit2.Tag = CmdLink2.Tag;

            appIcon = ((System.Drawing.Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_SCADENZE_FIND"));
            pictureEdit3.Image = appIcon.ToBitmap();
            this.CmdLink3.Text = "Scadenze";
            CmdLink3.Tag = "7805ca39-095c-42e2-8c05-fe53e55c5e12";
            pictureEdit3.Tag = CmdLink3.Tag;

            appIcon = ((System.Drawing.Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_DOCUMENTO_FIND"));
            pictureEdit4.Image = appIcon.ToBitmap();
            this.CmdLink4.Text = "Documenti";
            CmdLink4.Tag = "72c0b7f2-c7eb-4128-83c7-75d65990e47c";
            pictureEdit4.Tag = CmdLink4.Tag;

        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            FindTasksLabel = new DevExpress.XtraEditors.LabelControl();
            CmdLink4 = new DevExpress.XtraEditors.HyperLinkEdit();
            CmdLink3 = new DevExpress.XtraEditors.HyperLinkEdit();
            CmdLink2 = new DevExpress.XtraEditors.HyperLinkEdit();
            CmdLink1 = new DevExpress.XtraEditors.HyperLinkEdit();
            pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CmdLink4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CmdLink3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CmdLink2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CmdLink1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).BeginInit();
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
            this.panelControl1.Size = new System.Drawing.Size(447, 2);
            this.panelControl1.TabIndex = 32;
            // 
            // FindTasksLabel
            // 
            this.FindTasksLabel.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.FindTasksLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.FindTasksLabel.Location = new System.Drawing.Point(18, 0);
            this.FindTasksLabel.Name = "FindTasksLabel";
            this.FindTasksLabel.Size = new System.Drawing.Size(55, 22);
            this.FindTasksLabel.TabIndex = 62;
            this.FindTasksLabel.Text = "Trova";
            // 
            // CmdLink4
            // 
            this.CmdLink4.EditValue = "cmdLink4";
            this.CmdLink4.Location = new System.Drawing.Point(285, 70);
            this.CmdLink4.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink4.Name = "CmdLink4";
            this.CmdLink4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdLink4.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink4.Properties.Appearance.Options.UseFont = true;
            this.CmdLink4.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.CmdLink4.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.CmdLink4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink4.Size = new System.Drawing.Size(90, 18);
            this.CmdLink4.TabIndex = 61;
            this.CmdLink4.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // 
            // CmdLink3
            // 
            this.CmdLink3.EditValue = "cmdLink3";
            this.CmdLink3.Location = new System.Drawing.Point(191, 70);
            this.CmdLink3.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink3.Name = "CmdLink3";
            this.CmdLink3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdLink3.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink3.Properties.Appearance.Options.UseFont = true;
            this.CmdLink3.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.CmdLink3.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.CmdLink3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink3.Size = new System.Drawing.Size(90, 18);
            this.CmdLink3.TabIndex = 60;
            this.CmdLink3.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // 
            // CmdLink2
            // 
            this.CmdLink2.EditValue = "cmdLink2";
            this.CmdLink2.Location = new System.Drawing.Point(97, 70);
            this.CmdLink2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink2.Name = "CmdLink2";
            this.CmdLink2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdLink2.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink2.Properties.Appearance.Options.UseFont = true;
            this.CmdLink2.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.CmdLink2.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.CmdLink2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink2.Size = new System.Drawing.Size(90, 18);
            this.CmdLink2.TabIndex = 59;
            this.CmdLink2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // 
            // CmdLink1
            // 
            this.CmdLink1.EditValue = "cmdLink1";
            this.CmdLink1.Location = new System.Drawing.Point(3, 70);
            this.CmdLink1.Name = "CmdLink1";
            this.CmdLink1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdLink1.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink1.Properties.Appearance.Options.UseFont = true;
            this.CmdLink1.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink1.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.CmdLink1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink1.Size = new System.Drawing.Size(90, 18);
            this.CmdLink1.TabIndex = 58;
            this.CmdLink1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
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
            this.pictureEdit4.TabIndex = 57;
            this.pictureEdit4.Click += new System.EventHandler(this.pictureEdit_Click);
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
            this.pictureEdit3.TabIndex = 56;
            this.pictureEdit3.Click += new System.EventHandler(this.pictureEdit_Click);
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
            this.pictureEdit2.TabIndex = 55;
            this.pictureEdit2.Click += new System.EventHandler(this.pictureEdit_Click);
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
            this.pictureEdit1.TabIndex = 54;
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit_Click);
            // 
            // VenditeFindTask
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.FindTasksLabel);
            this.Controls.Add(this.CmdLink4);
            this.Controls.Add(this.CmdLink3);
            this.Controls.Add(this.CmdLink2);
            this.Controls.Add(this.CmdLink1);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.panelControl1);
            this.Name = "VenditeFindTask";
            this.Size = new System.Drawing.Size(447, 98);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CmdLink4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CmdLink3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CmdLink2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CmdLink1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Open Task
        /// <summary>
        /// Expects sender to be a Control whose Tag is a Guid string. A Tag that is missing or in
        /// the wrong format makes the Guid constructor throw before the event is raised.
        /// </summary>
        private void OpenTask(object sender) {
            if (FindTaskClicked != null) {
                Session s = DMTApplicationGlobals.Instance.GetSession();
                // The event args carry the object GetObjectByKey returns for that key, cast to
                // Task.
                FindTaskClicked(this, new TaskClickedEventArgs((Lorbemex.OBRAZO.Navigator.Task)s.GetObjectByKey(typeof(Lorbemex.OBRAZO.Navigator.Task), new Guid((string)((System.Windows.Forms.Control)sender).Tag))));
            }
        }
        #endregion

        private void CmdLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            // Marking the event handled stops the editor from running its own link opening on the
            // text, so only the Task lookup happens.
            e.Handled = true;
            OpenTask(sender);
        }

        private void pictureEdit_Click(object sender, EventArgs e)
        {
            OpenTask(sender);
        }
    }
}
