/*
 * Switches one captioned group between feed grids, a dealer web page and an offline notice,
 * choosing by a feed identifier string. LoadOtherFeed decides which of these sits on top and sets
 * the caption. Load binds each grid to a channel taken from the parent MainForm and wires the
 * images, the timer and the context menu. ShowWebBrowser renders one item as HTML, and the
 * Navigating handler keeps that pane on blank pages while passing permitted links to the shell. A
 * one-shot timer marks ViewFocusedItem as read after a configured delay, and the context-menu
 * commands act on FocusedRow in CurrentGridControlActive, which callers must set beforehand.
 */
namespace TalviTra.Controls
{
    using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.Net;
	using System.Net.NetworkInformation;
	using System.Reflection;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Base;
	using Lorbemex.OBRAZO.Navigator;
	using Lorbemex.OBRAZO.UI;
	using Lorbemex.OBRAZO.Legacy;
    using Lorbemex.Rss.Client;
    using log4net;
	using Properties;
    using Menu = Lorbemex.OBRAZO.Navigator.Menu;

    /// <summary>
    /// Descrizione di riepilogo per BlogsHome.
    /// </summary>
    public partial class BlogsHome : XtraUserControl, IMenuLoadableOtherControl
	{
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// The caption doubles as a mode flag: Refresh compares the group text with this constant
		/// to tell whether the dealer page is showing, so both must stay identical.
		/// </summary>
		private const string BLOGWEBBROWSERTITLE = "Il tuo rivenditore";

		private Channel _activeChannel;

		/// <summary>
		/// Starts equal to the first case of the switch in LoadOtherFeed, so the first Load shows
		/// that grid unless OidFeedSelected is changed first.
		/// </summary>
		private string _oidFeedSelected = "1863c50a-e157-4751-baeb-f55f44e20f09"; //Novità

		/// <summary>
		/// Separate from _viewFocusedItem: assigning this through FocusedItem raises
		/// FocusRowFromDashboardChanged, whereas the timer only ever marks _viewFocusedItem as
		/// read.
		/// </summary>
		private Item _focusedItem;

		private Item _viewFocusedItem;

		/// <summary>
		/// The context-menu handlers and the focus-changed handler cast this grid's MainView to
		/// GridView, so it must be assigned before any of them runs.
		/// </summary>
		private GridControl currentGridControlActive;        

		public BlogsHome()
		{
			InitializeComponent();
			// blogsHomeGrids is created in InitializeComponent with BlogsHome set to null, so the
			// back-reference is assigned before InitGrids runs.
			this.blogsHomeGrids.BlogsHome = this;
			this.blogsHomeGrids.InitGrids();
		}

        /// <summary>
        /// Load overwrites the five channel fields below with the parent MainForm's channels, so
        /// values assigned earlier through these setters do not survive Load.
        /// </summary>
        private Channel _channelFiscoContabilita;
		public Channel ChannelFiscoContabilita
		{
			get { return _channelFiscoContabilita; }
			set { _channelFiscoContabilita = value; }
		}

		private Channel _channelPMI;
		public Channel ChannelPMI
		{
			get { return _channelPMI; }
			set { _channelPMI = value; }
		}

		private Channel _channelNewsRadioCor;
		public Channel ChannelNewsRadioCor
		{
			get { return _channelNewsRadioCor; }
			set { _channelNewsRadioCor = value; }
		}

		private Channel _channelNormeTributi;
		public Channel ChannelNormeTributi
		{
			get { return _channelNormeTributi; }
			set { _channelNormeTributi = value; }
		}

		private Channel _channelNovita;
		public Channel ChannelNovita
		{
			get { return _channelNovita; }
			set { _channelNovita = value; }
		}

		/// <summary>
		/// Row handle in the active grid's view that the two "mark as" menu commands write the
		/// IsRead cell into.
		/// </summary>
		private int _focusedRow;

		public Item ViewFocusedItem
		{
			get { return this._viewFocusedItem; }
			set { this._viewFocusedItem = value; }
		}

		/// <summary>
		/// Exposes the one-shot read timer; timerRow_Tick stops it after each tick, so it has to be
		/// started again for every new item.
		/// </summary>
		public Timer TimerRow
		{
			get { return this.timerRow; }
		}

		public ImageList ImageListView
		{
			get { return this.imageListView; }
		}

		public GridControl CurrentGridControlActive
		{
			get { return currentGridControlActive; }
			set { currentGridControlActive = value; }
		}

		public int FocusedRow
		{
			get { return _focusedRow; }
			set { _focusedRow = value; }
		}

		#region IMenuLoadableControl Members

		/// <summary>
		/// These explicit members only forward to the UserControl's own Control, Name, Size,
		/// Visible and layout calls, so code holding the interface drives this control directly.
		/// </summary>
		Control IMenuLoadableControl.Control
		{
			get { return this; }
		}

		string IMenuLoadableControl.Name
		{
			get { return Name; }
		}

		Size IMenuLoadableControl.Size
		{
			get { return Size; }
			set { Size = value; }
		}

		bool IMenuLoadableControl.Visible
		{
			get { return Visible; }
			set { Visible = value; }
		}

		void IMenuLoadableControl.SuspendLayout()
		{
			SuspendLayout();
		}

		void IMenuLoadableControl.ResumeLayout(bool performLayout)
		{
			ResumeLayout(performLayout);
		}

        #endregion

        #region FocusRowFromDashboardChangedEventArgs
        /// <summary>
        /// Carries the newly focused value as a plain object; the handler in this class acts only
        /// when it is an Item.
        /// </summary>
        public class FocusRowFromDashboardChangedEventArgs : EventArgs
        {
            private object _focusedRow;

            public object FocusedRow
            {
                get
                {
                    return _focusedRow;
                }
            }

            public FocusRowFromDashboardChangedEventArgs(object focusedRow)
            {
                _focusedRow = focusedRow;
            }

            #endregion
        }

        #region Eventi
        public delegate void FocusRowFromDashboardChangedEventHandler(object sender, FocusRowFromDashboardChangedEventArgs e);
        public event FocusRowFromDashboardChangedEventHandler FocusRowFromDashboardChanged;
        #endregion

        #region Proprieta'

        private Channel ActiveChannel
		{
			get
			{
				return this._activeChannel;
			}
			set
			{
				this._activeChannel = value;
			}
		}

		public string OidFeedSelected
		{
			get
			{
				return this._oidFeedSelected;
			}
			set
			{
				this._oidFeedSelected = value;
			}
		}
		/// <summary>
		/// All three children of groupControlBlog dock to Fill, so only the topmost one is visible.
		/// The method first raises the grid layout, hides every grid and then shows the grid that
		/// matches oidFeed. A null or unknown identifier leaves every grid hidden and the caption
		/// unchanged. Layout updates stay suspended until the end, and they are resumed in the
		/// reverse order of suspension.
		/// </summary>
		public void LoadOtherFeed(string oidFeed)
		{
			this.groupControlBlog.SuspendLayout();
			this.layoutControl.SuspendLayout();
			this.layoutControl.BeginUpdate();
			this.layoutControl.BringToFront();

			this.blogsHomeGrids.HideGridControls();
			if (oidFeed != null)
			{
				switch (oidFeed)
				{
					case "1863c50a-e157-4751-baeb-f55f44e20f09": //Novità
						this.blogsHomeGrids.GridControlNovita.Show();
						this.groupControlBlog.Text = "Novità";
						break;
					case "3efd8aa7-4624-46f9-8340-e6c1d1218077": //Focus Normativo Contabile
						this.blogsHomeGrids.GridControlNormeTributi.Show();
						this.groupControlBlog.Text = "Notizie dal Sole 24 ore";
						break;
					case "50eadf68-6be2-4cbb-a76d-6f230b4567b5": //Posizione fiscale e contabile
						this.blogsHomeGrids.GridControlFiscoContabilita.Show();
						this.groupControlBlog.Text = "Notizie dal Sole 24 ore";
						break;
					case "668f25ed-1fe6-4776-9565-d0de9885762a": // News Radiocor
						this.blogsHomeGrids.GridControlNewsRadioCor.Show();
						this.groupControlBlog.Text = "Notizie dal Sole 24 ore";
						break;
					case "3bbaacbb-77bf-4a58-a48a-4f443f2dbd3f": //Pmi
						this.blogsHomeGrids.GridControlPMI.Show();
						this.groupControlBlog.Text = "Notizie dal Sole 24 ore";
						break;

					// Task Lista che contiene la URL da visualizzare
					case "0e56805e-cabf-425a-ab05-9fd9f1ac8335":
                        this.groupControlBlog.Text = BLOGWEBBROWSERTITLE;
    					// On this branch the caption is set before the network check, so Refresh
    					// still recognises the dealer mode later and reruns the check when the
    					// connection state changes.
    					if (NetworkInterface.GetIsNetworkAvailable())
						{
                            //Feed Rivenditore ma solo se connesso a Internet
                            this.webBrowserUrlRivenditore.BringToFront();
                            // The configuration record is read by key 1. Any exception from the
                            // lookup is swallowed and leaves it null, in which case the browser
                            // keeps its current Url.
                            Lorbemex.OBRAZO.Legacy.ConfigurazioneMenu ConfigurazioneMenuCorrente = null;
                            try
                            {
                               ConfigurazioneMenuCorrente = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Legacy.ConfigurazioneMenu>(1);
                            }
                            catch{}
                            if (ConfigurazioneMenuCorrente != null)
                            {
                                this.webBrowserUrlRivenditore.Url = ConfigurazioneMenuCorrente.URLMenu;
                            }
						}
						else
						{
							// With no network, the notice panel is raised above both the layout
							// and the browser.
							this.pnlInactiveConneciton.BringToFront();
						}
						break;
					default:
						break;
				}
			}


			this.layoutControl.EndUpdate();

			this.layoutControl.ResumeLayout(true);
			this.groupControlBlog.ResumeLayout(true);
		}

		/// <summary>
		/// The setter raises FocusRowFromDashboardChanged on every assignment, even when the value
		/// is unchanged or null.
		/// </summary>
		public Item FocusedItem
		{
			get { return _focusedItem; }
			set
			{
				_focusedItem = value;
				if (FocusRowFromDashboardChanged != null)
				{
					FocusRowFromDashboardChanged(this, new FocusRowFromDashboardChangedEventArgs(value));
				}
			}
		}
		#endregion
		/// <summary>
		/// Rebinds only the Novità grid, and it reads the channel from the parent MainForm rather
		/// than the cached _channelNovita field; RefreshData then redraws the read state. The cast
		/// throws if ParentForm is not a MainForm. The dealer URL is reloaded each time, but the
		/// browser or the notice panel is only re-raised while the caption marks dealer mode.
		/// </summary>
		public override void Refresh()
		{
			base.Refresh();
			this.blogsHomeGrids.GridControlNovita.DataSource = ((MainForm)(this.ParentForm)).ChannelNovita.Items;
			this.blogsHomeGrids.GridControlNovita.MainView.RefreshData(); //Forza il refresh dello stato di Lettura
            Lorbemex.OBRAZO.Legacy.ConfigurazioneMenu ConfigurazioneMenuCorrente = null;
            try
            {
                ConfigurazioneMenuCorrente = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Legacy.ConfigurazioneMenu>(1);
            }
            catch{}
            if (ConfigurazioneMenuCorrente != null)
            {
                this.webBrowserUrlRivenditore.Url = ConfigurazioneMenuCorrente.URLMenu;
            }
			if (this.groupControlBlog.Text.CompareTo(BLOGWEBBROWSERTITLE) == 0)
			{
				if (NetworkInterface.GetIsNetworkAvailable())
				{
					//Feed Rivenditore
					this.webBrowserUrlRivenditore.BringToFront();
				}
				else
				{
					this.pnlInactiveConneciton.BringToFront();
				}
			}
		}

		/// <summary>
		/// WinForms Timer.Interval must be positive, so a setting of 0 maps to 1 ms, which marks an
		/// item read almost at once. Otherwise the seconds are converted to milliseconds, for
		/// example 3 gives 3000. This does not start the timer.
		/// </summary>
		public void RefreshOptions()
		{
			if (Settings.Default.SecondAfterMessageIsRead == 0)
			{
				this.timerRow.Interval = 1;
			}
			else
			{
				this.timerRow.Interval = (int)Settings.Default.SecondAfterMessageIsRead * 1000;
			}
            Lorbemex.OBRAZO.Legacy.ConfigurazioneMenu ConfigurazioneMenuCorrente = null;
            try
            {
                ConfigurazioneMenuCorrente = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Legacy.ConfigurazioneMenu>(1);
            }
            catch{}
            if (ConfigurazioneMenuCorrente != null)
            {
                this.webBrowserUrlRivenditore.Url = ConfigurazioneMenuCorrente.URLMenu;
            }
		}

		#region Web Browser
		/// <summary>
		/// Both branches first navigate to about:blank, which the Navigating handler lets through,
		/// and then clear the document before assigning new DocumentText. A null item leaves the
		/// pane empty.
		/// </summary>
		internal void ShowWebBrowser(Item itemFocused)
		{
			if (itemFocused == null)
			{
				this.webBrowserFeed.Navigate("about:blank");
				this.webBrowserFeed.Document.Write("");
				this.webBrowserFeed.DocumentText = "";
			}
			else
			{
				// The footer shows the channel description only while the Novità grid is visible;
				// for any other grid the footer line is empty.
				string strDescription = string.Empty;
				if (this.blogsHomeGrids.GridControlNovita.Visible)
				{
					strDescription = this._channelNovita.Description;
				}
				this.webBrowserFeed.Navigate("about:blank");
				this.webBrowserFeed.Document.Write("");
				// The title and the channel description are HTML-encoded, and the href comes from
				// GetLinkAttribute. The date uses the current culture's long date format.
				this.webBrowserFeed.DocumentText =
					@"<html>
	            <head>
                    <title>Lorbemex S.p.A.</title>	                
                    <style type='text/css'>
                        body
                        {
                            overflow:auto;                        
                        }                        
                        .title
                        {
	                        font-size : 22px;
	                        color : #FF4B2B;
	                        text-decoration : none;
	                        font-family : Arial;
	                        font : bold;
                            background-image : url(../../Resources/IDI_BLOG_READ_MESSAGE.ico);
	                        background-repeat : no-repeat;
	                        background-position : left;
	                        /*padding-left : 20px;*/
                        }
                        .description
                        {
	                        font-size : 12px;
	                        font-family : Arial;
                        }
                        .footer
                        {
	                        font-size : 12px;
	                        text-align : right;
	                        font-family : Arial;
                        }
                        .footer
                        {
	                        text-align : right;
	                        font-family : Arial;
                        }

                        .footer-Description
                         {
		                        font-size : 12px;
		                        color : #0000FF;
                        }
                        .footer-Date
                        {
		                        font-size : 10px;
		                        font-style : italic;
                        }
                    </style>
	            </head>
                <body>
                    <div><a class='title' href='" + GetLinkAttribute(Convert.ToString(itemFocused.Link)) + "' target='_blank'>" + WebUtility.HtmlEncode(Convert.ToString(itemFocused.Title)) + @"</a></div><hr /><br /><div class='description'>" +
					itemFocused.Description + @"</div><hr /><br /><div class='footer'>
	                    <div class='footer-Description'>" + WebUtility.HtmlEncode(strDescription) + @"</div><div class='footer-Date'>Pubblicato: " + itemFocused.PubDate.ToLongDateString() + @"</div></div>
                </body>
            </html>";
			}

		}
		private static string GetLinkAttribute(string link)
		{
			Uri uri;
			if (Uri.TryCreate(link, UriKind.Absolute, out uri) &&
				(uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto))
			{
				return WebUtility.HtmlEncode(link);
			}
			return string.Empty;
		}
		#endregion

		#region Gestione Eventi

		/// <summary>
		/// Order matters here. The feed is laid out first, and then the image keys are added,
		/// because the context menu later looks its images up by these same key strings. Channels
		/// are bound from the parent MainForm, which must already expose non-null channels. The
		/// caption is then forced to "Novità", whatever LoadOtherFeed set earlier. Finally the
		/// StartRivenditore flag can switch the view to the dealer page.
		/// </summary>
		private void BlogsHome_Load(object sender, EventArgs e)
		{
			LoadOtherFeed(OidFeedSelected);

			FocusRowFromDashboardChanged += BlogsHome_FocusRowFromDashboardChanged;

			this.imageListView.Images.Add("IDI_BLOG_NEW_MESSAGE",
				new Icon((Icon)Resources.ResourceManager.GetObject("IDI_BLOG_NEW_MESSAGE"), 16, 16));
			this.imageListView.Images.Add("IDI_BLOG_READ_MESSAGE",
				new Icon((Icon)Resources.ResourceManager.GetObject("IDI_BLOG_READ_MESSAGE"), 16, 16));
			this.imageListView.Images.Add("IDI_REFRESH",
				new Icon((Icon)Resources.ResourceManager.GetObject("IDI_REFRESH"), 16, 16));


			//Lettura del menu (va bene tanto per richiamare l'icona 16X16 del menu Home quanto per gli item collegati presenti nello Start Up)

			Menu currentMenu = (Menu)DMTApplicationGlobals.Instance.GetSession().GetObjectByKey(typeof(Menu),
				new Guid("fcfd74e5-8e4e-43dc-9705-db3f8fac98bc"));
			// The menu's ImageResourceName serves both as the image-list key and as the resource
			// name, so a null menu or a missing resource fails here.
			this.smallImageList.Images.Add(currentMenu.ImageResourceName,
				new Icon((Icon)Resources.ResourceManager.GetObject(currentMenu.ImageResourceName), 16, 16));

			//Imposto il riferimento del channel corrente
			_channelNovita = ((MainForm)(this.ParentForm)).ChannelNovita;
			_channelFiscoContabilita = ((MainForm)(this.ParentForm)).ChannelFiscoContabilita;
			_channelNormeTributi = ((MainForm)(this.ParentForm)).ChannelNormeTributi;
			_channelNewsRadioCor = ((MainForm)(this.ParentForm)).ChannelNewsRadiocor;
			_channelPMI = ((MainForm)(this.ParentForm)).ChannelPMI;
			this.blogsHomeGrids.GridControlNormeTributi.DataSource = _channelNormeTributi.Items;
			this.blogsHomeGrids.GridControlNewsRadioCor.DataSource = _channelNewsRadioCor.Items;
			this.blogsHomeGrids.GridControlFiscoContabilita.DataSource = _channelFiscoContabilita.Items;
			this.blogsHomeGrids.GridControlPMI.DataSource = _channelPMI.Items;
			this.blogsHomeGrids.GridControlNovita.DataSource = _channelNovita.Items;

            
			this.groupControlBlog.Text = "Novità";

			if (Settings.Default.SecondAfterMessageIsRead == 0)
			{
				this.timerRow.Interval = 1;
			}
			else
			{
				this.timerRow.Interval = (int)Settings.Default.SecondAfterMessageIsRead * 1000;
			}
			// The Interval value follows the same rule as RefreshOptions, where 0 becomes 1 ms.
			this.timerRow.Start();

			this.contextMenuStripBlog.ImageList = this.imageListView;
			// The items are found by their designer Name strings, so renaming a menu item in the
			// designer breaks these lookups.
			this.contextMenuStripBlog.Items["segnaComeDaLeggereToolStripMenuItem"].Image = this.contextMenuStripBlog.ImageList.Images["IDI_BLOG_NEW_MESSAGE"];
			this.contextMenuStripBlog.Items["segnaComeLettoToolStripMenuItem"].Image = this.contextMenuStripBlog.ImageList.Images["IDI_BLOG_READ_MESSAGE"];
			this.contextMenuStripBlog.Items["aggiornaDatiToolStripMenuItem"].Image = this.contextMenuStripBlog.ImageList.Images["IDI_REFRESH"];
      
			if (((MainForm)(this.ParentForm)).StartRivenditore)
			{
				//Di default presenta il feed da parte del rivenditore
				this.LoadOtherFeed("0e56805e-cabf-425a-ab05-9fd9f1ac8335");
			}
        }

		/// <summary>
		/// Every focus change reloads the grid selected by OidFeedSelected. When the value is an
		/// Item, its index in the active grid's ItemCollection is converted to a row handle and
		/// focused.
		/// </summary>
		private void BlogsHome_FocusRowFromDashboardChanged(object sender, FocusRowFromDashboardChangedEventArgs e)
		{
			//Imposto la griglia corrente
			this.LoadOtherFeed(this.OidFeedSelected);
			//Seleziona l'item corrente
			if (e.FocusedRow is Item)
			{
				ItemCollection items = (ItemCollection)this.currentGridControlActive.MainView.DataSource;
				((DevExpress.XtraGrid.Views.Grid.GridView)this.currentGridControlActive.MainView).FocusedRowHandle =
					((DevExpress.XtraGrid.Views.Grid.GridView)this.currentGridControlActive.MainView).GetRowHandle(items.IndexOf((Item)e.FocusedRow));
			}
		}
		#endregion

		/// <summary>
		/// Fires once after the configured delay, marks the item being viewed as read if there is
		/// one, and then stops itself.
		/// </summary>
		private void timerRow_Tick(object sender, EventArgs e)
		{
			if (this._viewFocusedItem != null)
			{
				this._viewFocusedItem.IsRead = true;
			}
			this.timerRow.Stop();
		}

		/// <summary>
		/// The timer is stopped so that a pending tick does not immediately mark the just-unread
		/// item as read again.
		/// </summary>
		private void segnaComeDaLeggereToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Imposta lo stato della riga a IsReadable
			((DevExpress.XtraGrid.Views.Grid.GridView)this.currentGridControlActive.MainView)
				.SetRowCellValue(this.FocusedRow, "IsRead", false);
			this.timerRow.Stop();
			this.currentGridControlActive.MainView.RefreshData(); //Forza il refresh dello stato di Lettura
		}

		/// <summary>
		/// Unlike the unread command, this leaves the timer running, because a later tick would
		/// only set IsRead to true again.
		/// </summary>
		private void segnaComeLettoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//Imposta lo stato della riga a IsReaded
			((DevExpress.XtraGrid.Views.Grid.GridView)this.currentGridControlActive.MainView)
				.SetRowCellValue(this.FocusedRow, "IsRead", true);
			this.currentGridControlActive.MainView.RefreshData(); //Forza il refresh dello stato di Lettura
		}

		private void aggiornaDatiToolStripMenuItem_Click(object sender, EventArgs e)
		{
			((MainForm)(this.ParentForm)).RefreshFeed();
		}

		/// <summary>
		/// Every navigation except about:blank is cancelled, so the pane only shows content set
		/// through DocumentText. Only http, https and mailto URLs are then handed to Process.Start;
		/// other schemes are dropped.
		/// </summary>
		private void webBrowserFeed_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
			if (e.Url.ToString().CompareTo("about:blank") != 0)
			{
				e.Cancel = true;
				if (e.Url.Scheme == Uri.UriSchemeHttp || e.Url.Scheme == Uri.UriSchemeHttps || e.Url.Scheme == Uri.UriSchemeMailto)
				{
					Process.Start(e.Url.ToString());
				}
			}
		}

		/// <summary>
		/// Returns a new, unattached GroupControl when there is no parent. Otherwise it casts the
		/// grandparent, which throws if that is not a GroupControl and returns null if there is no
		/// grandparent.
		/// </summary>
		private GroupControl GetGroupControl()
		{
			if (this.Parent == null)
			{
				return new GroupControl();
			}
			else
			{
				return (GroupControl)this.Parent.Parent;
			}
		}

		public string Title
		{
			get { return GetTitle(); }
		}

		/// <summary>
		/// A negative branch OID yields the product name plus a note that no branch is selected.
		/// Otherwise the title is "company [branch]", taken from the descriptions of the current
		/// branch and of its activity's company.
		/// </summary>
		private string GetTitle()
		{
			if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
			{
				return string.Format("{0} - Nessuna filale selezionata", Application.ProductName);
			}
			return string.Format("{0} [{1}]",
				DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione, DMTApplicationGlobals.Instance.Filiale.Descrizione);
		}
	}
}
