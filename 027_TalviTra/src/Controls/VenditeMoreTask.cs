/*
 * A DevExpress user control that shows eight task shortcuts, each a picture above a hyperlink,
 * under a blue header label and a thin divider panel. The constructor builds the layout and then
 * fills each picture/link pair with an icon, a caption and a shared GUID string in Tag. Clicking a
 * picture or following a link turns that Tag into a Guid, looks up the Task with that key in the
 * session from DMTApplicationGlobals, and raises TaskClicked with the result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorbemex.OBRAZO.Navigator;


namespace TalviTra.Controls
{
    public class VenditeMoreTask : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields (20)

        private DevExpress.XtraEditors.LabelControl MoreTasksLabel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink4;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink3;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink7;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.HyperLinkEdit CmdLink8;
        private System.ComponentModel.Container components;

        /// <summary>
        /// Raised with the Task looked up for the clicked shortcut; the lookup runs even when
        /// nobody has subscribed.
        /// </summary>
        public event TaskClickedEventHandler TaskClicked;

        #endregion Fields

        #region Constructors (1)

        public VenditeMoreTask()
        {
            InitializeComponent();
            // GetResource must run after InitializeComponent, because it writes into controls that
            // only exist once that call returns; it also replaces placeholder link texts such as
            // "cmdLink1".
            GetResource();

        }//endctor

        /// <summary>
        /// Only the components container is disposed here, and only when disposing is true; the
        /// base class is always called.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #endregion Constructors

        #region Methods (5)

        // Private Methods (5) 

        private void GetResource()
        {
            // Each block below follows one pattern: load an Icon by resource name, convert it to a
            // bitmap for the picture, set the link caption, then copy the link's GUID Tag to the
            // picture. A missing resource gives null and makes ToBitmap throw, and a non-Icon
            // resource makes the cast throw, so either one stops construction.
            Icon imageIco;
            imageIco = (Icon) TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_CLIENTI");
            pictureEdit1.Image = (Image) imageIco.ToBitmap();
            CmdLink1.Text = (string)("Nuovo Cliente");
            CmdLink1.Tag = (string)("1083ba3b-8d4b-4137-8899-ff113fdebfaa");
            // Sharing the Tag makes the picture and the link resolve to the same task in both
            // click handlers.
            pictureEdit1.Tag = CmdLink1.Tag;
            imageIco = (Icon) TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_PRODOTTI");
            pictureEdit2.Image = (Image) imageIco.ToBitmap();
            CmdLink2.Text = (string)("Nuovo Articolo");
            CmdLink2.Tag = (string)("d7665185-7ff6-4a98-91c3-78cf5e1ee887");
            pictureEdit2.Tag = CmdLink2.Tag;
            imageIco = (Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_SCADENZE");
            pictureEdit3.Image = (Image)imageIco.ToBitmap();
            CmdLink3.Text = (string)("Nuova Scadenza");
            CmdLink3.Tag = (string)("c6dfcbee-6b10-48c3-9df9-83f2e155feae");
            pictureEdit3.Tag = CmdLink3.Tag;
            imageIco = (Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_MAGAZZINO");
            pictureEdit4.Image = (Image)imageIco.ToBitmap();
            CmdLink4.Text = (string)("Nuovo Movimento");
            CmdLink4.Tag = (string)("c3961fe7-fa85-4a49-9ff7-ca0ed537f780");
            pictureEdit4.Tag = CmdLink4.Tag;
            imageIco = (Icon) TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_AGENTI");
            pictureEdit5.Image = (Image) imageIco.ToBitmap();
            CmdLink5.Text = (string)("Nuovo Agente");
            CmdLink5.Tag = (string)("2e87a524-8a38-432c-89f3-8e9d7473ee9a");
            pictureEdit5.Tag = CmdLink5.Tag;
            imageIco = (Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_DOCUMENTO");
            pictureEdit6.Image = (Image)imageIco.ToBitmap();
            CmdLink6.Text = (string)("Crea documenti");
            // Letter case differs among these GUID strings, which has no effect because Guid
            // parsing ignores case.
            CmdLink6.Tag = (string)("8195E3A3-8977-4a1e-B25D-92DB8728C1A6");
            pictureEdit6.Tag = CmdLink6.Tag;
            imageIco = (Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_SCHEDA_INT");
            pictureEdit7.Image = (Image)imageIco.ToBitmap();
            CmdLink7.Text = (string)("Scheda Servizi");
            CmdLink7.Tag = (string)("AA6D735C-3776-4eb9-8A86-439EEEC2CB08");
            pictureEdit7.Tag = CmdLink7.Tag;
            imageIco = (Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_ACT_FATTURA_ACCONTO");
            pictureEdit8.Image = (Image)imageIco.ToBitmap();
            CmdLink8.Text = (string)("Fattura di acconto");
            CmdLink8.Tag = (string)("DC0412C8-EA58-440B-AC2F-07AB2E874162");
            pictureEdit8.Tag = CmdLink8.Tag;
        }

        /// <summary>
        /// Pictures are 90x40 at y=28 and links 90x18 at y=70, in columns 94 px apart (3, 97, 191,
        /// ...). By x, the left-to-right order is pairs 1, 2, 5, 4, 3, 6, 7, 8.
        /// </summary>
        private void InitializeComponent()
        {
            this.MoreTasksLabel = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.CmdLink4 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.CmdLink3 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.CmdLink2 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.CmdLink1 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.CmdLink5 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.CmdLink6 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.CmdLink7 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.CmdLink8 = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink8.Properties)).BeginInit();
            this.SuspendLayout();
            // MoreTasksLabel
            this.MoreTasksLabel.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.MoreTasksLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.MoreTasksLabel.Location = new System.Drawing.Point(18, 0);
            this.MoreTasksLabel.Name = "MoreTasksLabel";
            this.MoreTasksLabel.Size = new System.Drawing.Size(178, 22);
            this.MoreTasksLabel.TabIndex = 21;
            this.MoreTasksLabel.Text = "Esegui altre Attività";
            // panelControl1
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
            this.panelControl1.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.panelControl1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseBorderColor = true;
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Location = new System.Drawing.Point(0, 10);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(791, 2);
            this.panelControl1.TabIndex = 33;
            // pictureEdit4
            this.pictureEdit4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit4.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit4.Location = new System.Drawing.Point(285, 28);
            this.pictureEdit4.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(90, 40);
            this.pictureEdit4.TabIndex = 50;
            this.pictureEdit4.Click += new System.EventHandler(pictureEdit_Click);
            // pictureEdit3
            this.pictureEdit3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit3.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit3.Location = new System.Drawing.Point(379, 28);
            this.pictureEdit3.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(90, 40);
            this.pictureEdit3.TabIndex = 49;
            this.pictureEdit3.Click += new System.EventHandler(pictureEdit_Click);
            // pictureEdit2
            this.pictureEdit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit2.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit2.Location = new System.Drawing.Point(97, 28);
            this.pictureEdit2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(90, 40);
            this.pictureEdit2.TabIndex = 48;
            this.pictureEdit2.Click += new System.EventHandler(pictureEdit_Click);
            // CmdLink4
            this.CmdLink4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CmdLink4.EditValue = "Nuovo movimento";
            this.CmdLink4.Location = new System.Drawing.Point(285, 70);
            this.CmdLink4.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink4.Name = "CmdLink4";
            this.CmdLink4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdLink4.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink4.Properties.Appearance.Options.UseFont = true;
            this.CmdLink4.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink4.Size = new System.Drawing.Size(90, 18);
            this.CmdLink4.TabIndex = 47;
            this.CmdLink4.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // CmdLink3
            this.CmdLink3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CmdLink3.EditValue = "Nuova scadenza";
            this.CmdLink3.Location = new System.Drawing.Point(379, 70);
            this.CmdLink3.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink3.Name = "CmdLink3";
            this.CmdLink3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdLink3.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink3.Properties.Appearance.Options.UseFont = true;
            this.CmdLink3.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;;
            this.CmdLink3.Size = new System.Drawing.Size(90, 18);
            this.CmdLink3.TabIndex = 46;
            this.CmdLink3.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // CmdLink2
            this.CmdLink2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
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
            this.CmdLink2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;;
            this.CmdLink2.Size = new System.Drawing.Size(90, 18);
            this.CmdLink2.TabIndex = 45;
            this.CmdLink2.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // pictureEdit1
            this.pictureEdit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit1.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit1.Location = new System.Drawing.Point(3, 28);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(90, 40);
            this.pictureEdit1.TabIndex = 44;
            this.pictureEdit1.Click += new System.EventHandler(pictureEdit_Click);
            // CmdLink1
            this.CmdLink1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CmdLink1.EditValue = "cmdLink1";
            this.CmdLink1.Location = new System.Drawing.Point(3, 70);
            this.CmdLink1.Name = "CmdLink1";
            this.CmdLink1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdLink1.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink1.Properties.Appearance.Options.UseFont = true;
            this.CmdLink1.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;;
            this.CmdLink1.Size = new System.Drawing.Size(90, 18);
            this.CmdLink1.TabIndex = 43;
            this.CmdLink1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // pictureEdit5
            this.pictureEdit5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit5.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit5.Location = new System.Drawing.Point(191, 28);
            this.pictureEdit5.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(90, 40);
            this.pictureEdit5.TabIndex = 52;
            this.pictureEdit5.Click += new System.EventHandler(pictureEdit_Click);
            // CmdLink5
            this.CmdLink5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CmdLink5.EditValue = "cmdLink5";
            this.CmdLink5.Location = new System.Drawing.Point(191, 70);
            this.CmdLink5.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink5.Name = "CmdLink5";
            this.CmdLink5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdLink5.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink5.Properties.Appearance.Options.UseFont = true;
            this.CmdLink5.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;;
            this.CmdLink5.Size = new System.Drawing.Size(90, 18);
            this.CmdLink5.TabIndex = 51;
            this.CmdLink5.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // pictureEdit6
            this.pictureEdit6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit6.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit6.Location = new System.Drawing.Point(473, 28);
            this.pictureEdit6.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(90, 40);
            this.pictureEdit6.TabIndex = 54;
            this.pictureEdit6.Click += new System.EventHandler(pictureEdit_Click);
            // CmdLink6
            this.CmdLink6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CmdLink6.EditValue = "CmdLink6";
            this.CmdLink6.Location = new System.Drawing.Point(473, 70);
            this.CmdLink6.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink6.Name = "CmdLink6";
            this.CmdLink6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdLink6.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink6.Properties.Appearance.Options.UseFont = true;
            this.CmdLink6.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;;
            this.CmdLink6.Size = new System.Drawing.Size(90, 18);
            this.CmdLink6.TabIndex = 53;
            this.CmdLink6.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // pictureEdit7
            this.pictureEdit7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit7.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit7.Location = new System.Drawing.Point(567, 28);
            this.pictureEdit7.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(90, 40);
            this.pictureEdit7.TabIndex = 56;
            this.pictureEdit7.Click += new System.EventHandler(pictureEdit_Click);
            // CmdLink7
            this.CmdLink7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CmdLink7.EditValue = "hyperLinkEdit1";
            this.CmdLink7.Location = new System.Drawing.Point(567, 70);
            this.CmdLink7.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink7.Name = "CmdLink7";
            this.CmdLink7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink7.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdLink7.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink7.Properties.Appearance.Options.UseFont = true;
            this.CmdLink7.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;;
            this.CmdLink7.Size = new System.Drawing.Size(90, 18);
            this.CmdLink7.TabIndex = 55;
            this.CmdLink7.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // pictureEdit8
            this.pictureEdit8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit8.EditValue = global::TalviTra.Properties.Resources.IDB_TEST;
            this.pictureEdit8.Location = new System.Drawing.Point(661, 28);
            this.pictureEdit8.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(79, 40);
            this.pictureEdit8.TabIndex = 58;
            this.pictureEdit8.Click += new System.EventHandler(pictureEdit_Click);
            // CmdLink8
            this.CmdLink8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CmdLink8.EditValue = "hyperLinkEdit1";
            this.CmdLink8.Location = new System.Drawing.Point(662, 70);
            this.CmdLink8.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.CmdLink8.Name = "CmdLink8";
            this.CmdLink8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.CmdLink8.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CmdLink8.Properties.Appearance.Options.UseBackColor = true;
            this.CmdLink8.Properties.Appearance.Options.UseFont = true;
            this.CmdLink8.Properties.Appearance.Options.UseTextOptions = true;
            this.CmdLink8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CmdLink8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CmdLink8.Size = new System.Drawing.Size(96, 18);
            this.CmdLink8.TabIndex = 57;
            this.CmdLink8.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.CmdLink_OpenLink);
            // VenditeMoreTask
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.pictureEdit8);
            this.Controls.Add(this.CmdLink8);
            this.Controls.Add(this.pictureEdit7);
            this.Controls.Add(this.CmdLink7);
            this.Controls.Add(this.pictureEdit6);
            this.Controls.Add(this.CmdLink6);
            this.Controls.Add(this.pictureEdit5);
            this.Controls.Add(this.CmdLink5);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.CmdLink4);
            this.Controls.Add(this.CmdLink3);
            this.Controls.Add(this.CmdLink2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.CmdLink1);
            this.Controls.Add(this.MoreTasksLabel);
            this.Controls.Add(this.panelControl1);
            this.Name = "VenditeMoreTask";
            this.Size = new System.Drawing.Size(791, 98);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmdLink8.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <param name="oid">Task OID</param>
        private void CallTaskClickedHanlder(Guid oid)
        {
            // Looks up the Task by the Guid taken from the clicked control's Tag.
            Task claimedTask = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Task>(oid);

            // This check keeps a click with no subscriber from throwing.
            if (TaskClicked != null)
            {
                TaskClicked(this, new TaskClickedEventArgs(claimedTask));
            }
        }

        private void CmdLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Marking the event handled stops the editor's own link-opening, so raising
            // TaskClicked is the only effect.
            e.Handled = true;
            // Tag must hold a GUID string. Any other string makes new Guid throw FormatException,
            // and a null Tag makes it throw ArgumentNullException.
            Guid oid = new Guid((string)((Control)sender).Tag);
            CallTaskClickedHanlder(oid);
        }

        private void pictureEdit_Click(object sender, EventArgs e)
        {
            // Works only because GetResource gave each picture the same Tag as its link.
            Guid oid = new Guid((string)((Control)sender).Tag);
            CallTaskClickedHanlder(oid);
        }

        #endregion Methods

    }//endclass
}//endnamespace
