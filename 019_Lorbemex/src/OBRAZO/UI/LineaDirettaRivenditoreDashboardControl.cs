/*
 * Shows a configured web page in an embedded browser inside a dashboard tile, with a fallback
 * panel when the plug-in is switched off and another when no network is available. All
 * configuration comes from DashboardContainerControl.SettingsDashboard under the keys BlogActive,
 * UrlRivenditore and IconBlogDisable. The constructor builds the child controls by hand and Load
 * sets their first visibility. OnDoWork checks the network and sets the browser address through
 * Invoke, and OnRunWorkerCompleted reads the stored networkAvailable flag to pick the visible
 * panel. User clicks raise DashboardControlEvent either with the browser's address or with null.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;

#endregion

namespace Lorbemex.OBRAZO.UI
{
    public class LineaDirettaRivenditoreDashboardControl : DashboardControl
    {

        private Panel panelWebBrowserContainer;
        private WebBrowser webBrowserRivenditore;
        private LinkLabel linkLabelInsertUrl;
        private Label labelDisableConnection;
        private Panel cliccablePanel;
        /// <summary>
        /// Written in OnDoWork and read in OnRunWorkerCompleted. When BlogActive is false OnDoWork
        /// returns before assigning it, so it keeps its previous value, which is initially false.
        /// </summary>
        Boolean networkAvailable;
        private Panel panelDisablePlugIn;
        private Panel panelConnectionDisable;
        private BlogDisableUserControl blogDisableMessage;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised with the browser's current Url for clicks on the page area, and with null from
        /// the two link labels.
        /// </summary>
        public override event DashboardControlEventHandler DashboardControlEvent;

        public LineaDirettaRivenditoreDashboardControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            InitControls();

            // The child panels are added after InitControls because they are null until it creates
            // them. In WinForms the first control added sits at the front of the z-order, so
            // panelDisablePlugIn covers the others whenever it is visible; all four are docked
            // Fill.
            ControlsContainer.MouseClick += ControlsContainer_MouseClick;
            
            ControlsContainer.Controls.Add(this.panelDisablePlugIn);
            ControlsContainer.Controls.Add(this.linkLabelInsertUrl);
            ControlsContainer.Controls.Add(this.panelConnectionDisable);
            ControlsContainer.Controls.Add(this.panelWebBrowserContainer);

        }

        /// <summary>
        /// Only left clicks count. Nothing is raised while the browser has no address or still
        /// shows about:blank, so listeners never receive an empty page.
        /// </summary>
        private void ControlsContainer_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (DashboardControlEvent != null &&
                webBrowserRivenditore.Url != null &&
                webBrowserRivenditore.Url.AbsoluteUri.CompareTo("about:blank") != 0)
            {
                DashboardControlEvent.Invoke(this, new DashboardControlEventArgs(webBrowserRivenditore.Url));
            }

        }

        /// <summary>
        /// Exits before the network check and before the base work when the plug-in is inactive.
        /// The Url is assigned through Invoke so the WebBrowser is touched on the thread that owns
        /// it rather than on the thread running OnDoWork.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            if (!(Boolean)DashboardContainerControl.SettingsDashboard["BlogActive"])
            {
                return;
            }

            networkAvailable = NetworkInterface.GetIsNetworkAvailable();
            if (networkAvailable)
            {
                base.OnDoWork(e);
                webBrowserRivenditore.Invoke((MethodInvoker)delegate
                {
                    webBrowserRivenditore.Url = (Uri)DashboardContainerControl.SettingsDashboard["UrlRivenditore"];
                });
            }
        }

        /// <summary>
        /// No network shows the connection panel and leaves the other panels unchanged. With a
        /// network, BlogActive chooses between the browser container and the disabled-plugin panel,
        /// and CheckUrl then decides whether the browser or the customize link is shown.
        /// </summary>
        protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            base.OnRunWorkerCompleted(e);
           
            panelConnectionDisable.Visible = !networkAvailable;
           
            if (networkAvailable)
            {
                panelWebBrowserContainer.Visible = (Boolean)DashboardContainerControl.SettingsDashboard["BlogActive"];
                panelDisablePlugIn.Visible = !(Boolean)DashboardContainerControl.SettingsDashboard["BlogActive"];
                CheckUrl();
            }
        }      
        
        /// <summary>
        /// Builds the child controls in code; it must run before the constructor adds them to
        /// ControlsContainer.
        /// </summary>
        private void InitControls()
        {
            this.panelWebBrowserContainer = new Panel();
            this.linkLabelInsertUrl = new LinkLabel();
            this.cliccablePanel = new Panel();
            this.webBrowserRivenditore = new WebBrowser();
            this.panelDisablePlugIn = new Panel();
            this.panelConnectionDisable = new Panel();
            this.labelDisableConnection = new Label();
            // 
            // webBrowser1
            // 
            this.webBrowserRivenditore.Dock = DockStyle.Fill;
            this.webBrowserRivenditore.Location = new System.Drawing.Point(0, 0);
            this.webBrowserRivenditore.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserRivenditore.Name = "webBrowser1";
            this.webBrowserRivenditore.Size = new System.Drawing.Size(272, 110);
            this.webBrowserRivenditore.TabIndex = 0;
            this.webBrowserRivenditore.ScrollBarsEnabled = false;
            // Navigated disables the page area after each load, and NewWindow blocks pop-ups, so
            // the page is not used interactively inside the tile.
            webBrowserRivenditore.Navigated += webBrowserRivenditore_Navigated;
            webBrowserRivenditore.NewWindow += webBrowserRivenditore_NewWindow;
            // 
            // linkLabelInsertUrl
            // 
            this.linkLabelInsertUrl.AutoSize = true;
            this.linkLabelInsertUrl.Location = new System.Drawing.Point(205, 120);
            this.linkLabelInsertUrl.Name = "linkLabelInsertUrl";
            this.linkLabelInsertUrl.Size = new System.Drawing.Size(229, 13);
            this.linkLabelInsertUrl.TabIndex = 9;
            this.linkLabelInsertUrl.TabStop = true;
            this.linkLabelInsertUrl.Text = "Personalizza";
            linkLabelInsertUrl.LinkClicked += linkLabelInsertUrl_LinkClicked;
            // Stays hidden until CheckUrl finds no configured URL.
            this.linkLabelInsertUrl.Visible = false;
            // 
            // labelDisableConnection
            // 
            this.labelDisableConnection.AutoSize = true;
            this.labelDisableConnection.Location = new System.Drawing.Point(50, 44);
            this.labelDisableConnection.Name = "labelDisableConnection";
            // The later AutoSize = false wins, so the label keeps its fixed 201x47 size and wraps
            // the message.
            this.labelDisableConnection.AutoSize = false;
            this.labelDisableConnection.Size = new System.Drawing.Size(201, 47);
            this.labelDisableConnection.TabIndex = 22;
            this.labelDisableConnection.Text = "Impossibile richiedere assistenza. La connessione non è attiva.";
            this.labelDisableConnection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelWebBrowserContainer.Dock = DockStyle.Fill;
            this.panelWebBrowserContainer.Controls.Add(webBrowserRivenditore);
            this.panelWebBrowserContainer.Cursor = Cursors.Hand;
            // A click on the browser container raises the event through the same handler as
            // cliccablePanel.
            this.panelWebBrowserContainer.Click += new EventHandler(cliccablePanel_Click);
            this.panelDisablePlugIn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDisablePlugIn.Dock = DockStyle.Fill;
            this.panelDisablePlugIn.Location = new System.Drawing.Point(2, 20);
            this.panelDisablePlugIn.Name = "panelDisablePlugIn";
            this.panelDisablePlugIn.Size = new System.Drawing.Size(566, 173);
            // Keeps the customize link hidden whenever the disabled-plugin panel is shown.
            this.panelDisablePlugIn.VisibleChanged += new System.EventHandler(this.panelDisablePlugIn_VisibleChanged);
            this.panelDisablePlugIn.TabIndex = 0;
            this.panelConnectionDisable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelConnectionDisable.Dock = DockStyle.Fill;
            this.panelConnectionDisable.Location = new System.Drawing.Point(2, 20);
            this.panelConnectionDisable.Name = "panelConnectionDisable";
            this.panelConnectionDisable.Size = new System.Drawing.Size(566, 173);
            this.panelConnectionDisable.TabIndex = 0;
            // Hidden until OnRunWorkerCompleted sees no network.
            this.panelConnectionDisable.Visible = false;
            // 
            // panelConnectionDisable
            // 
            this.panelConnectionDisable.BackColor = System.Drawing.Color.Transparent;
            // 
            // blogDisableMessage
            // 
            blogDisableMessage = new BlogDisableUserControl();
            blogDisableMessage.Dock = DockStyle.Fill;
            // The message's link raises the same null-URL event as the customize link.
            blogDisableMessage.LinkLabelQui.LinkClicked += LinkLabelQui_LinkClicked;
            // 
            // panel1
            // 
            this.cliccablePanel.BackColor = System.Drawing.Color.Transparent;
            this.cliccablePanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cliccablePanel.Location = new System.Drawing.Point(57, 93);
            this.cliccablePanel.Name = "panel1";
            this.cliccablePanel.Size = new System.Drawing.Size(378, 187);
            this.cliccablePanel.TabIndex = 1;
            this.cliccablePanel.Click += new System.EventHandler(this.cliccablePanel_Click);
            this.cliccablePanel.Dock = DockStyle.Fill;

            panelDisablePlugIn.Controls.Add(this.blogDisableMessage);
            panelConnectionDisable.Controls.Add(this.labelDisableConnection);

        }

        /// <summary>
        /// Unlike the mouse-click handler, this passes the Url without checking it, so listeners
        /// may receive null or about:blank here.
        /// </summary>
        private void cliccablePanel_Click(object sender, EventArgs e)
        {
            if(DashboardControlEvent != null)
            {
                DashboardControlEvent.Invoke(this, new DashboardControlEventArgs(webBrowserRivenditore.Url));
            }
        }

        void webBrowserRivenditore_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {

            // Disabling the container also disables the browser it holds, so the loaded page stops
            // taking input.
            panelWebBrowserContainer.Enabled = false; 
            this.Cursor = Cursors.Hand;      
        }

        private void panelDisablePlugIn_VisibleChanged(object sender, EventArgs e)
        {
            // The cast assumes the sender is a Panel; only panelDisablePlugIn subscribes to this
            // handler.
            linkLabelInsertUrl.Visible = !((sender as Panel).Visible);
        }

        private void webBrowserRivenditore_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling stops the page from opening new browser windows.
            e.Cancel = true;
        }       

        private void linkLabelInsertUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkClicked();
        }

        private void LinkLabelQui_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkClicked();
        }

        /// <summary>
        /// Passes null instead of an address, which lets listeners tell these link clicks apart
        /// from clicks on the page.
        /// </summary>
        private void LinkClicked()
        {
            if (DashboardControlEvent != null)
            {
                DashboardControlEvent.Invoke(this, new DashboardControlEventArgs(null));
            }
        }

        /// <summary>
        /// CheckUrl runs here only when the plug-in is active. IconBlogDisable must hold a non-null
        /// Icon, or the cast or ToBitmap call throws.
        /// </summary>
        private void LineaDirettaRivenditoreDashboardControl_Load(object sender, EventArgs e)
        {
            panelWebBrowserContainer.Visible = (Boolean)DashboardContainerControl.SettingsDashboard["BlogActive"];
            panelDisablePlugIn.Visible = !(Boolean)DashboardContainerControl.SettingsDashboard["BlogActive"];
            if ((Boolean)DashboardContainerControl.SettingsDashboard["BlogActive"])
            {
                CheckUrl();
            }
            blogDisableMessage.IconMessage = ((Icon)DashboardContainerControl.SettingsDashboard["IconBlogDisable"]).ToBitmap();
        }

        /// <summary>
        /// With no UrlRivenditore, the link is enabled and brought to the front, the browser is
        /// hidden and the cursor becomes an arrow. The link is made visible only if the
        /// disabled-plugin panel is hidden. With a URL set, the link is sent back, disabled and
        /// hidden, and the browser is shown.
        /// </summary>
        private void CheckUrl()
        {
            if ((Uri)DashboardContainerControl.SettingsDashboard["UrlRivenditore"] == null)
            {
                linkLabelInsertUrl.Enabled = true;
                linkLabelInsertUrl.Visible = !panelDisablePlugIn.Visible;
                linkLabelInsertUrl.BringToFront();
                webBrowserRivenditore.Visible = false;
                this.Cursor = Cursors.Arrow;
            }

            else
            {
                linkLabelInsertUrl.SendToBack();
                linkLabelInsertUrl.Enabled = false;
                linkLabelInsertUrl.Visible = false;
                webBrowserRivenditore.Visible = true;
                
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child controls in the Controls collection are disposed by the base call; here only
            // the components container is released, and only when disposing is true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            // 
            // LineaDirettaRivenditoreDashboardControl
            // 
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "LineaDirettaRivenditoreDashboardControl";
            this.Size = new System.Drawing.Size(230, 160);
            this.TitleText = "LineaDirettaRivenditoreDashboardControl";
            this.Load += new System.EventHandler(this.LineaDirettaRivenditoreDashboardControl_Load);
            this.ResumeLayout(false);

        }

        #endregion     
    }
}
