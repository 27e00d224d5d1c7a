using Lorbemex.OBRAZO.UI;
namespace TalviTra.Controls
{
	partial class BlogsHome
	{
		/// <summary> 
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ImageList smallImageList;
		private System.Windows.Forms.ImageList imageListView;
		private System.Windows.Forms.WebBrowser webBrowserFeed;
		private System.Windows.Forms.WebBrowser webBrowserUrlRivenditore;
		private System.Windows.Forms.Timer timerRow;
		private DevExpress.XtraEditors.GroupControl groupControlBlog;

		/// <summary> 
		/// Liberare le risorse in uso.
		/// </summary>
		/// <param name="disposing">True se le risorse gestite devono essere eliminate, False in caso contrario.</param>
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
			this.components = new System.ComponentModel.Container();
			this.imageListView = new System.Windows.Forms.ImageList();
			this.webBrowserFeed = new System.Windows.Forms.WebBrowser();
			this.smallImageList = new System.Windows.Forms.ImageList();
			this.webBrowserUrlRivenditore = new System.Windows.Forms.WebBrowser();
			this.timerRow = new System.Windows.Forms.Timer(this.components);
			this.groupControlBlog = new DevExpress.XtraEditors.GroupControl();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
			this.blogsHomeGrids = new TalviTra.Controls.BlogsHomeGrids();
			this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			this.splitterItem = new DevExpress.XtraLayout.SplitterItem();
			this.layoutControlWebContainer = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemBlogsHomeGrids = new DevExpress.XtraLayout.LayoutControlItem();
			this.pnlInactiveConneciton = new DevExpress.XtraEditors.PanelControl();
			this.lblInactiveConnection = new DevExpress.XtraEditors.LabelControl();
			this.contextMenuStripBlog = new System.Windows.Forms.ContextMenuStrip();
			this.segnaComeDaLeggereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.segnaComeLettoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.aggiornaDatiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBlog)).BeginInit();
            this.groupControlBlog.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
			this.layoutControl.SuspendLayout();
            
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWebContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBlogsHomeGrids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInactiveConneciton)).BeginInit();
            this.pnlInactiveConneciton.SuspendLayout();
            this.contextMenuStripBlog.SuspendLayout();
            this.SuspendLayout();
			// 
			// imageListView
			// 
			this.imageListView.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListView.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListView.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// webBrowserFeed
			// 
			this.webBrowserFeed.IsWebBrowserContextMenuEnabled = false;
			this.webBrowserFeed.Location = new System.Drawing.Point(10, 356);
			this.webBrowserFeed.Name = "webBrowserFeed";
			this.webBrowserFeed.Size = new System.Drawing.Size(842, 345);
			this.webBrowserFeed.TabIndex = 0;
			this.webBrowserFeed.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowserFeed_Navigating);
			// 
			// smallImageList
			// 
			this.smallImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.smallImageList.ImageSize = new System.Drawing.Size(16, 16);
			this.smallImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// webBrowserUrlRivenditore
			// 
			this.webBrowserUrlRivenditore.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowserUrlRivenditore.Location = new System.Drawing.Point(2, 21);
			this.webBrowserUrlRivenditore.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowserUrlRivenditore.Name = "webBrowserUrlRivenditore";
			this.webBrowserUrlRivenditore.Size = new System.Drawing.Size(862, 711);
			this.webBrowserUrlRivenditore.TabIndex = 0;
			// 
			// timerRow
			// 
			this.timerRow.Enabled = true;
			this.timerRow.Interval = 1500;
			this.timerRow.Tick += new System.EventHandler(this.timerRow_Tick);
			// 
			// groupControlBlog
			// 
			this.groupControlBlog.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControlBlog.AppearanceCaption.Options.UseFont = true;
			this.groupControlBlog.Controls.Add(this.layoutControl);
			this.groupControlBlog.Controls.Add(this.webBrowserUrlRivenditore);
			this.groupControlBlog.Controls.Add(this.pnlInactiveConneciton);
			this.groupControlBlog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControlBlog.Location = new System.Drawing.Point(0, 0);
			this.groupControlBlog.Name = "groupControlBlog";
			this.groupControlBlog.Size = new System.Drawing.Size(866, 734);
			this.groupControlBlog.TabIndex = 1;
			this.groupControlBlog.Text = "groupControlBlog";
			// 
			// layoutControl
			// 
			this.layoutControl.AllowCustomizationMenu = false;
			this.layoutControl.Controls.Add(this.blogsHomeGrids);
			this.layoutControl.Controls.Add(this.webBrowserFeed);
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl.Location = new System.Drawing.Point(2, 21);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControl.Root = this.layoutControlGroup;
			this.layoutControl.Size = new System.Drawing.Size(862, 711);
			this.layoutControl.TabIndex = 2;
			this.layoutControl.Text = "layoutControl1";
			// 
			// blogsHomeGrids
			// 
			this.blogsHomeGrids.BlogsHome = null;
			this.blogsHomeGrids.Location = new System.Drawing.Point(2, 2);
			this.blogsHomeGrids.Name = "blogsHomeGrids";
			this.blogsHomeGrids.Size = new System.Drawing.Size(858, 336);
			this.blogsHomeGrids.TabIndex = 6;
			// 
			// layoutControlGroup
			// 
			this.layoutControlGroup.CustomizationFormText = "layoutControlGroup";
			this.layoutControlGroup.GroupBordersVisible = false;
			this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem,
            this.layoutControlWebContainer,
            this.layoutControlItemBlogsHomeGrids});
			this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup.Name = "layoutControlGroup";
			this.layoutControlGroup.Size = new System.Drawing.Size(862, 711);
			this.layoutControlGroup.Text = "layoutControlGroup";
			this.layoutControlGroup.TextVisible = false;
			// 
			// splitterItem
			// 
			this.splitterItem.AllowHotTrack = true;
			this.splitterItem.CustomizationFormText = "splitterItem";
			this.splitterItem.Location = new System.Drawing.Point(0, 340);
			this.splitterItem.Name = "splitterItem";
			this.splitterItem.Size = new System.Drawing.Size(862, 6);
			// 
			// layoutControlWebContainer
			// 
			this.layoutControlWebContainer.Control = this.webBrowserFeed;
			this.layoutControlWebContainer.CustomizationFormText = "layoutControlWebContainer";
			this.layoutControlWebContainer.Location = new System.Drawing.Point(0, 346);
			this.layoutControlWebContainer.Name = "layoutControlWebContainer";
			this.layoutControlWebContainer.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
			this.layoutControlWebContainer.Size = new System.Drawing.Size(862, 365);
			this.layoutControlWebContainer.Text = "layoutControlWebContainer";
			this.layoutControlWebContainer.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlWebContainer.TextToControlDistance = 0;
			this.layoutControlWebContainer.TextVisible = false;
			// 
			// layoutControlItemBlogsHomeGrids
			// 
			this.layoutControlItemBlogsHomeGrids.Control = this.blogsHomeGrids;
			this.layoutControlItemBlogsHomeGrids.CustomizationFormText = "layoutControlItemBlogsHomeGrids";
			this.layoutControlItemBlogsHomeGrids.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemBlogsHomeGrids.Name = "layoutControlItemBlogsHomeGrids";
			this.layoutControlItemBlogsHomeGrids.Size = new System.Drawing.Size(862, 340);
			this.layoutControlItemBlogsHomeGrids.Text = "layoutControlItemBlogsHomeGrids";
			this.layoutControlItemBlogsHomeGrids.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemBlogsHomeGrids.TextToControlDistance = 0;
			this.layoutControlItemBlogsHomeGrids.TextVisible = false;
			// 
			// pnlInactiveConneciton
			// 
			this.pnlInactiveConneciton.Controls.Add(this.lblInactiveConnection);
			this.pnlInactiveConneciton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlInactiveConneciton.Location = new System.Drawing.Point(2, 21);
			this.pnlInactiveConneciton.Name = "pnlInactiveConneciton";
			this.pnlInactiveConneciton.Size = new System.Drawing.Size(862, 711);
			this.pnlInactiveConneciton.TabIndex = 4;
			// 
			// lblInactiveConnection
			// 
			this.lblInactiveConnection.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInactiveConnection.Location = new System.Drawing.Point(42, 65);
			this.lblInactiveConnection.Name = "lblInactiveConnection";
			this.lblInactiveConnection.Size = new System.Drawing.Size(354, 13);
			this.lblInactiveConnection.TabIndex = 3;
			this.lblInactiveConnection.Text = "Impossibile richiedere assistenza. La connessione non è attiva.";
			// 
			// contextMenuStripBlog
			// 
			this.contextMenuStripBlog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.segnaComeDaLeggereToolStripMenuItem,
            this.segnaComeLettoToolStripMenuItem,
            this.toolStripSeparator,
            this.aggiornaDatiToolStripMenuItem});
			this.contextMenuStripBlog.Name = "contextMenuStripBlog";
			this.contextMenuStripBlog.Size = new System.Drawing.Size(198, 76);
			// 
			// segnaComeDaLeggereToolStripMenuItem
			// 
			this.segnaComeDaLeggereToolStripMenuItem.Name = "segnaComeDaLeggereToolStripMenuItem";
			this.segnaComeDaLeggereToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
			this.segnaComeDaLeggereToolStripMenuItem.Text = "Segna come da leggere";
			this.segnaComeDaLeggereToolStripMenuItem.Click += new System.EventHandler(this.segnaComeDaLeggereToolStripMenuItem_Click);
			// 
			// segnaComeLettoToolStripMenuItem
			// 
			this.segnaComeLettoToolStripMenuItem.Name = "segnaComeLettoToolStripMenuItem";
			this.segnaComeLettoToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
			this.segnaComeLettoToolStripMenuItem.Text = "Segna come letto";
			this.segnaComeLettoToolStripMenuItem.Click += new System.EventHandler(this.segnaComeLettoToolStripMenuItem_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(194, 6);
			// 
			// aggiornaDatiToolStripMenuItem
			// 
			this.aggiornaDatiToolStripMenuItem.Name = "aggiornaDatiToolStripMenuItem";
			this.aggiornaDatiToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
			this.aggiornaDatiToolStripMenuItem.Text = "Aggiorna dati (F5)";
			this.aggiornaDatiToolStripMenuItem.Click += new System.EventHandler(this.aggiornaDatiToolStripMenuItem_Click);
			// 
			// BlogsHome
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControlBlog);
			this.Name = "BlogsHome";
			this.Size = new System.Drawing.Size(866, 734);
			this.Load += new System.EventHandler(this.BlogsHome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBlog)).EndInit();
            this.groupControlBlog.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWebContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBlogsHomeGrids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInactiveConneciton)).EndInit();
            this.pnlInactiveConneciton.ResumeLayout(false);
            this.pnlInactiveConneciton.PerformLayout();
            this.contextMenuStripBlog.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
		private DevExpress.XtraLayout.SplitterItem splitterItem;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlWebContainer;
		private BlogsHomeGrids blogsHomeGrids;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBlogsHomeGrids;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripBlog;
		private System.Windows.Forms.ToolStripMenuItem segnaComeDaLeggereToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem segnaComeLettoToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
		private System.Windows.Forms.ToolStripMenuItem aggiornaDatiToolStripMenuItem;
		private DevExpress.XtraEditors.LabelControl lblInactiveConnection;
		private DevExpress.XtraEditors.PanelControl pnlInactiveConneciton;
	}
}
