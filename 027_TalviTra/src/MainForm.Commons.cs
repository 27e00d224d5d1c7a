/*
 * Sets up and refreshes the main window's chrome: toolbar icons and enable states, a window title
 * built from the branch and user held by the global application singleton, the active navigation
 * group, legacy function launches and the dashboard. It also keeps five feed channels in per-user
 * roaming isolated storage. LoadChannel restores them through a binder that limits which types may
 * be deserialized, then publishes them into the dashboard's settings dictionary, and SaveChannel
 * writes them back under the same file names. RefreshFeed starts the channel background worker,
 * whose handlers InitializeBackgroundWorkerChannel attaches, and gives every dashboard control one
 * shared cookie container. LookAndFeelAppStyle maps a numeric index to a global look-and-feel and
 * a matching navbar paint style.
 */
using System;
using System.IO;
using System.Net;
using System.Data.Sql;
using System.Drawing;
using System.Reflection;
using System.ComponentModel;
using System.Media;
using System.Windows.Forms;
using System.IO.IsolatedStorage;
using System.Runtime.Remoting;
using System.Runtime.Serialization;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization.Formatters.Binary;

using Microsoft.VisualBasic;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

using Lorbemex.OBRAZO.Navigator;
using Lorbemex.Rss.Client;

using TalviTra.Scheduler;

namespace TalviTra
{
	public partial class MainForm : Lorbemex.UI.Kickstart.KickstartMainForm, ISchedulerWindow
	{
		#region Private Methods

		/// <summary>
		/// Assegna le icone ai bar
		/// </summary>
		private void SetBarImages()
		{
			// Each icon is looked up by key in BarImageList. IndexOfKey returns -1 for a missing
			// key, which leaves that item without an image instead of throwing. Several keys are
			// shared by more than one item, such as IDI_REFRESH, IDI_TABELLE and IDI_ACT_FIND.
			barButtonCambiaFiliale.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_APRI_FILIALE");
			barButtonDashboardRefresh.ImageIndex			= BarImageList.Images.IndexOfKey("IDI_REFRESH");
			barButtonCambioUtente.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_CHANGE_USER");
			barButtonSwitchMenu.ImageIndex					= BarImageList.Images.IndexOfKey("IDI_VECCHIO_MENU");
			barButtonPrinterConf.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_STAMPANTE_CONFIGURA");
			barButtonItemCommercialista.ImageIndex			= BarImageList.Images.IndexOfKey("IDI_VLGCXDMT");
			barButtonGestioneUtenti.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_UTENTE");
			barButtonAggiornaDati.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_REFRESH");
            barButton_switchMenu.ImageIndex                 = BarImageList.Images.IndexOfKey("IDI_VECCHIO_MENU");
            barButtonModificaPassword.ImageIndex            = BarImageList.Images.IndexOfKey("IDI_CAMBIO_PWD");
			barButtonHelp.ImageIndex						= BarImageList.Images.IndexOfKey("IDI_HELPONLINE");
			barButtonSitoDMT.ImageIndex						= BarImageList.Images.IndexOfKey("IDI_DMT_SITO");
			barButtonAggNovita.ImageIndex					= BarImageList.Images.IndexOfKey("IDI_AGG_NOVITA");
			barButtonProvisioningExecuteFromScratch.ImageIndex	= BarImageList.Images.IndexOfKey("IDI_CONFIG_REFRESH");
			barButtonItemAssistenzaRemota.ImageIndex		= BarImageList.Images.IndexOfKey("IDI_ASSISTENZA_REMOTA");
			barButtonHomeAzienda.ImageIndex					= BarImageList.Images.IndexOfKey("IDI_AZIENDA");
			barButtonAttivitaFilialiSezionali.ImageIndex	= BarImageList.Images.IndexOfKey("IDI_ATTIVITA");
			barSubItemAziendaTrova.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_ACT_FIND");
			barSubItemAziendaTabelle.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_TABELLE");
			barButtonConfigUtentiGruppi.ImageIndex			= BarImageList.Images.IndexOfKey("IDI_AUTORIZZAZIONI");
			barButtonItemDispositivoDiFirma.ImageIndex		= BarImageList.Images.IndexOfKey("IDI_CHIP");
			barButtonMigrazioneGammaAlyante.ImageIndex		= BarImageList.Images.IndexOfKey("IDI_ALYANTE");
			barButtonItemMigrazioneReviso.ImageIndex		= BarImageList.Images.IndexOfKey("IDI_REVISO");
			barButtonHomeVendite.ImageIndex					= BarImageList.Images.IndexOfKey("IDI_VENDITE");
			barSubItemVenditeNuovoDocumento.ImageIndex		= BarImageList.Images.IndexOfKey("IDI_DOCUMENTO_ADD");
			barSubItemAgenti.ImageIndex						= BarImageList.Images.IndexOfKey("IDI_AGENTI");
			barButtonClienti.ImageIndex						= BarImageList.Images.IndexOfKey("IDI_CLIENTI");
			barButtonListini.ImageIndex						= BarImageList.Images.IndexOfKey("IDI_LISTINI");
			barButtonArticoli.ImageIndex					= BarImageList.Images.IndexOfKey("IDI_PRODOTTI");
			barSubItemVenditeTabelle.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_TABELLE");
			barSubItemVenditeTrova.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_ACT_FIND");
			barItemVenditeCollegamentoVLGC.ImageIndex		= BarImageList.Images.IndexOfKey("IDI_VLGCXDMT");
			barButtonHomeAcquisti.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_ACQUISTI");
			barSubItemAcquistiNuovoDocumento.ImageIndex		= BarImageList.Images.IndexOfKey("IDI_DOCUMENTO_ADD");
			barSubItemAcquistiTabelle.ImageIndex			= BarImageList.Images.IndexOfKey("IDI_TABELLE");
			barSubItemAcquistiTrova.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_ACT_FIND");
			barButtonItemFornitori.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_CLIENTI");
			barButtonItemListini.ImageIndex					= BarImageList.Images.IndexOfKey("IDI_LISTINI");
			barButtonItemArticoli.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_PRODOTTI");
			barButtonItemCollegamentoVLGS.ImageIndex		= BarImageList.Images.IndexOfKey("IDI_VLGCXDMT");
			barButtonHomeContablità.ImageIndex				= BarImageList.Images.IndexOfKey("IDI_CONTABILITA");
			barSubItemOperazioniPeriodiche.ImageIndex		= BarImageList.Images.IndexOfKey("IDI_OPERAZIONI_PERIODICHE");
			barSubItemScadenze.ImageIndex					= BarImageList.Images.IndexOfKey("IDI_SCADENZE");
			barSubItemContabilitàTabelle.ImageIndex			= BarImageList.Images.IndexOfKey("IDI_TABELLE");
			barSubItemContabilitàTrova.ImageIndex			= BarImageList.Images.IndexOfKey("IDI_ACT_FIND");
			barSubItemUtilità.ImageIndex					= BarImageList.Images.IndexOfKey("IDI_TOOLS");
			barSubItemMenuFunzioniProcessi.ImageIndex		= BarImageList.Images.IndexOfKey("IDI_PROCESSI_FUNZIONI");
            barButtonReportVendite.ImageIndex               = BarImageList.Images.IndexOfKey("IDI_VENDITE");
            barButtonReportAcquisti.ImageIndex              = BarImageList.Images.IndexOfKey("IDI_ACQUISTI");
            barButtonReportContabilita.ImageIndex           = BarImageList.Images.IndexOfKey("IDI_CONTABILITA");
            barButtonCambiaVista.ImageIndex                 = BarImageList.Images.IndexOfKey("IDI_SWITCH_VIEW");
            // The link editor takes an Image rather than an index into BarImageList, so the 16x16
            // icon is converted with ToBitmap.
            linkEditSwitchView.Properties.Image             = GetIcon16x16("IDI_SWITCH_VIEW").ToBitmap();
		}


		private void SetBarButtons()
		{
			// Changing the password is disabled whenever the application runs in trusted mode.
			barButtonModificaPassword.Enabled	= !DMTApplicationGlobals.Instance.IsTrustedMode;
			// Copies the Enabled state of barButtonCambiaUtente as it is at call time, so this has
			// to run after that button's state is set or it mirrors a stale value.
			barButtonCambioUtente.Enabled		= barButtonCambiaUtente.Enabled;
		}

		private void ShowFormTitle()
		{
            // A negative branch OID means no branch is selected. The title then shows only the
            // product name and the method returns before reading Attivita or Utente, so
            // labelControlDescription is not updated on this path.
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
			{
                Text = string.Format("{0} - Nessuna filale selezionata",
																Application.ProductName);
	
				return;
			}

			// The suffix is added only for a non-null, non-empty ID. For example "ABC" becomes " -
			// TS-ID: [ABC]", while null or "" becomes an empty string.
			string teamSystemID = DMTApplicationGlobals.Instance.Utente.TeamSystemID;
			if (teamSystemID != null && teamSystemID.Length > 0)
				teamSystemID = " - TS-ID: [" + teamSystemID + "]";
			else
				teamSystemID = string.Empty;

			// With that suffix the result reads "Product - Company [Branch] [User]  - TS-ID:
			// [ABC]". With no ID the title ends in "[User] ", keeping the trailing space from the
			// format string.
			Text = string.Format("{0} - {1} [{2}] [{3}] {4}",
				Application.ProductName,
				DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione,
				DMTApplicationGlobals.Instance.Filiale.Descrizione,
				DMTApplicationGlobals.Instance.Utente.Nome,
				teamSystemID);

            labelControlDescription.Text = this.GetTitle();
		}

		private void ActivateGroup(Task task)
		{
			// A task that is itself a Menu is used directly; any other task is mapped to the Menu
			// it belongs to.
			Lorbemex.OBRAZO.Navigator.Menu menu;
			if (task is Lorbemex.OBRAZO.Navigator.Menu)
				menu = (Lorbemex.OBRAZO.Navigator.Menu)task;
			else
				menu = task.Menu;

			// Navbar groups are found by the name "navBar" plus the menu OID, so OID 12 looks up
			// "navBar12". The assignment happens only when that group is not already active.
			String nv = "navBar" + menu.OID.ToString();
			if (this.navBarControl.ActiveGroup != this.navBarControl.Groups[nv])
				this.navBarControl.ActiveGroup = this.navBarControl.Groups[nv];
		}

		private void StartOldMenuProcessAndExit()
		{
			// The old menu process is started before this application exits.
			Program.StartOldMenu();
			Application.Exit();
		}

		private void StartFunction(int functionID)
		{
			try
			{
				// The function record is loaded by key from the global session, and nothing runs
				// if no record matches. Any exception from the lookup or the legacy execution is
				// shown in a message box and goes no further.
				Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione func = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione>(functionID);
				if (func != null)
					Lorbemex.OBRAZO.VisualBasic.VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, func);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message.ToString());
			}
		}

		private void RefreshDashboard()
		{
			// Builds a new argument bundle on every call from the current session, user, branch,
			// company, connection string and image list, so the dashboard always reflects
			// whichever branch and user are current.
			Session session = DMTApplicationGlobals.Instance.GetSession();
			dashboardContainerControl.Refresh(new Lorbemex.OBRAZO.UI.ArgumentDashboardControls(session,
						DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Utente.OID,
						DMTApplicationGlobals.Instance.Filiale.OID, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda,
						DMTApplicationGlobals.Instance.ConnectionString, DashboardImageList));
			this.dashboardContainerControl.labelControlDescription.Text = this.GetTitle();
			// ResumeLayout(true) re-enables layout logic on the container and runs any pending
			// layout at once, so the refreshed controls and label are arranged immediately.
			this.dashboardContainerControl.ResumeLayout(true);
		}
		#endregion
		#region Private Methods
		private void LoadChannel()
		{
			// Each channel field first gets an empty Channel capped at MAXITEMS. If its saved file
			// is missing or unreadable, the field still holds a usable channel when it is
			// published to the dashboard below.
			if (_channelNovita == null)
				_channelNovita = new Channel(MAXITEMS);
			if (_channelFiscoContabilita == null)
				_channelFiscoContabilita = new Channel(MAXITEMS);
			if (_channelPMI == null)
				_channelPMI = new Channel(MAXITEMS);
			if (_channelNewsRadiocor == null)
				_channelNewsRadiocor = new Channel(MAXITEMS);
			if (_channelNormeTributi == null)
				_channelNormeTributi = new Channel(MAXITEMS);
			#region Channel Novita
			// Each channel is read in its own try block, so one failure does not stop the others,
			// and the empty catch keeps the field's current value. The field is replaced only
			// after Deserialize and the cast both succeed. Reading goes through
			// ChannelSerializationBinder, so a type it rejects throws and ends up in this catch.
			// MaxItems is then reset so the current MAXITEMS overrides whatever limit was saved.
			try
			{
				IsolatedStorageFile isf = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain |
										IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming, null, null);
				IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("DMTBlogNovita.bin",
																			FileMode.Open, FileAccess.Read, isf);
				IFormatter formatter = new BinaryFormatter { Binder = new ChannelSerializationBinder() };
				_channelNovita = (Channel)formatter.Deserialize(isfs);
				_channelNovita.MaxItems = MAXITEMS;
				isfs.Close();
			}
			catch
			{
			}
			#endregion
			#region Channel Fisco e Normative
			// Same pattern as above, for the file DMTBlogFiscoContabilita.bin.
			try
			{
				IsolatedStorageFile isf = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain |
										IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming, null, null);
				IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("DMTBlogFiscoContabilita.bin",
																			FileMode.Open, FileAccess.Read, isf);
				IFormatter formatter = new BinaryFormatter { Binder = new ChannelSerializationBinder() };
				_channelFiscoContabilita = (Channel)formatter.Deserialize(isfs);
                _channelFiscoContabilita.MaxItems = MAXITEMS;
				isfs.Close();
			}
			catch
			{
			}
			#endregion
			#region Channel Normative Fiscali
			// Same pattern, for DMTBlogNormeTributi.bin.
			try
			{
				IsolatedStorageFile isf = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain |
										IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming, null, null);
				IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("DMTBlogNormeTributi.bin",
																			FileMode.Open, FileAccess.Read, isf);
				IFormatter formatter = new BinaryFormatter { Binder = new ChannelSerializationBinder() };
				_channelNormeTributi = (Channel)formatter.Deserialize(isfs);
                _channelNormeTributi.MaxItems = MAXITEMS;
				isfs.Close();
			}
			catch
			{
			}
			#endregion
			#region Channel NewsRadiocor
			// Same pattern, for DMTBlogNewsRadiocor.bin.
			try
			{
				IsolatedStorageFile isf = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain |
										IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming, null, null);
				IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("DMTBlogNewsRadiocor.bin",
																			FileMode.Open, FileAccess.Read, isf);
				IFormatter formatter = new BinaryFormatter { Binder = new ChannelSerializationBinder() };
				_channelNewsRadiocor = (Channel)formatter.Deserialize(isfs);
				_channelNewsRadiocor.MaxItems = MAXITEMS;
				isfs.Close();
			}
			catch
			{
			}
			#endregion
			#region Channel PMI
			// Same pattern, for DMTBlogPMI.bin.
			try
			{
				IsolatedStorageFile isf = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain |
										IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming, null, null);
				IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("DMTBlogPMI.bin",
																			FileMode.Open, FileAccess.Read, isf);
				IFormatter formatter = new BinaryFormatter { Binder = new ChannelSerializationBinder() };
				_channelPMI = (Channel)formatter.Deserialize(isfs);
				_channelPMI.MaxItems = MAXITEMS;
				isfs.Close();
			}
			catch
			{
			}
			#endregion
			// Dashboard controls find the channels under these fixed string keys. The values are
			// read through the Channel properties rather than the backing fields.
			this.dashboardContainerControl.SettingsDashboard["ChannelNovita"] = ChannelNovita;
			this.dashboardContainerControl.SettingsDashboard["ChannelFiscoContabilita"] = ChannelFiscoContabilita;
			this.dashboardContainerControl.SettingsDashboard["ChannelNewsRadiocor"] = ChannelNewsRadiocor;
			this.dashboardContainerControl.SettingsDashboard["ChannelNormeTributi"] = ChannelNormeTributi;
			this.dashboardContainerControl.SettingsDashboard["ChannelPMI"] = ChannelPMI;
		}

		private void SaveChannel()
		{
			#region Channel Novita
			// Each channel is written to the same file name that LoadChannel reads, in the same
			// isolated storage scope (user, domain, assembly, roaming). Renaming a file on only
			// one side would leave that channel starting empty on the next load. No binder is set
			// because writing needs none, and a channel is serialized only when its field is not
			// null.
			IsolatedStorageFile isf = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain |
									IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming, null, null);
			// Create a new file, in the current isolated storage scope.
			IsolatedStorageFileStream isfs = new IsolatedStorageFileStream("DMTBlogNovita.bin",
																		FileMode.OpenOrCreate, FileAccess.Write, isf);
			IFormatter formatter = new BinaryFormatter();
			if (_channelNovita != null)
			{
				formatter.Serialize(isfs, _channelNovita);
				isfs.Close();
			}
			#endregion
			#region Channel Fiscale NormeTributi
			// Same write pattern, for the Norme Tributi channel.
			IsolatedStorageFile isfNormeTributi = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain |
									IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming, null, null);
			// Create a new file, in the current isolated storage scope.
			IsolatedStorageFileStream isfsNormeTributi = new IsolatedStorageFileStream("DMTBlogNormeTributi.bin",
																		FileMode.OpenOrCreate, FileAccess.Write, isfNormeTributi);
			IFormatter formatterNormeTributi = new BinaryFormatter();
			if (_channelNormeTributi != null)
			{
				formatterNormeTributi.Serialize(isfsNormeTributi, _channelNormeTributi);
				isfsNormeTributi.Close();
			}
			#endregion
			#region Channel Fiscale FiscoContabilita
			// Same write pattern, for the Fisco Contabilita channel.
			IsolatedStorageFile isfFiscoContabilita = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain |
									IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming, null, null);
			// Create a new file, in the current isolated storage scope.
			IsolatedStorageFileStream isfsFiscoContabilita = new IsolatedStorageFileStream("DMTBlogFiscoContabilita.bin",
																		FileMode.OpenOrCreate, FileAccess.Write, isfFiscoContabilita);
			IFormatter formatterFiscoContabilita = new BinaryFormatter();
			if (_channelFiscoContabilita != null)
			{
				formatterFiscoContabilita.Serialize(isfsFiscoContabilita, _channelFiscoContabilita);
				isfsFiscoContabilita.Close();
			}
			#endregion
			#region Channel NewsRadiocor
			// Same write pattern, for the News Radiocor channel.
			IsolatedStorageFile isfNewsRadiocor = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain |
									IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming, null, null);
			// Create a new file, in the current isolated storage scope.
			IsolatedStorageFileStream isfsNewsRadiocor = new IsolatedStorageFileStream("DMTBlogNewsRadiocor.bin",
																		FileMode.OpenOrCreate, FileAccess.Write, isfNewsRadiocor);
			IFormatter formatterNewsRadiocor = new BinaryFormatter();
			if (_channelNewsRadiocor != null)
			{
				formatterNewsRadiocor.Serialize(isfsNewsRadiocor, _channelNewsRadiocor);
				isfsNewsRadiocor.Close();
			}
			#endregion
			#region Channel PMI
			// Same write pattern, for the PMI channel.
			IsolatedStorageFile isfPMI = IsolatedStorageFile.GetStore(IsolatedStorageScope.User | IsolatedStorageScope.Domain |
									IsolatedStorageScope.Assembly | IsolatedStorageScope.Roaming, null, null);
			// Create a new file, in the current isolated storage scope.
			IsolatedStorageFileStream isfsPMI = new IsolatedStorageFileStream("DMTBlogPMI.bin",
																		FileMode.OpenOrCreate, FileAccess.Write, isfPMI);
			IFormatter formatterPMI = new BinaryFormatter();
			if (_channelPMI != null)
			{
				formatterPMI.Serialize(isfsPMI, _channelPMI);
				isfsPMI.Close();
			}
			#endregion
		}

		/// <summary>
		/// Limita i tipi ammessi nella lettura dei blog salvati
		/// </summary>
		private sealed class ChannelSerializationBinder : SerializationBinder
		{
			/// <summary>
			/// Resolves the assembly-qualified name with throwOnError set to false. A name that
			/// does not resolve, or a type IsAllowed rejects, raises SerializationException, which
			/// aborts the whole Deserialize call.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type type = Type.GetType(typeName + ", " + assemblyName, false);
				if (type == null || !IsAllowed(type))
					throw new SerializationException("Tipo non ammesso: " + typeName);
				return type;
			}

			/// <summary>
			/// Works recursively. An array is judged by its element type. A generic type needs
			/// every type argument to pass and is then judged by its generic definition:
			/// List&lt;string&gt; passes because string is listed and List&lt;&gt; sits in
			/// System.Collections.Generic. Dictionary&lt;string, Action&gt; fails because Action is
			/// a delegate. The delegate check comes before the assembly check, so delegates are
			/// rejected even when they are declared in Channel's own assembly.
			/// </summary>
			private static bool IsAllowed(Type type)
			{
				if (type.IsArray)
					return IsAllowed(type.GetElementType());
				if (type.IsGenericType)
				{
					foreach (Type argument in type.GetGenericArguments())
						if (!IsAllowed(argument))
							return false;
					type = type.GetGenericTypeDefinition();
				}
				if (typeof(Delegate).IsAssignableFrom(type))
					return false;
				if (type.Assembly == typeof(Channel).Assembly)
					return true;
				// Apart from types in Channel's assembly, only primitives, enums, the listed value
				// and reference types, and types in the two collection namespaces are accepted.
				return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
					|| type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(Uri)
					|| type.Namespace == "System.Collections" || type.Namespace == "System.Collections.Generic";
			}
		}
		#endregion
		#region Public Methods

		public void RefreshFeed()
		{
			#region CookieContainer
			// The container is created once and reused on later calls, so cookies persist across
			// refreshes and are shared by every dashboard control that reads it.
			if (_cookieContainer == null)
				_cookieContainer = new CookieContainer();
			#endregion
			#region BackgroundWorkerChannel
			// A new run starts only when the worker is idle, since RunWorkerAsync throws
			// InvalidOperationException while it is busy. The cookie setting and IsConnected below
			// are updated either way.
			if (!this.backgroundWorkerChannel.IsBusy)
				this.backgroundWorkerChannel.RunWorkerAsync();
			#endregion
			// Imposto il CookieContainer per tutti i controllers dashboard
			this.dashboardContainerControl.SettingsDashboard["CookieContainer"] = _cookieContainer;
			// Set as soon as the refresh is requested, before the background work has finished.
			IsConnected = true;
		}

		private void EnableTreeNodeBlogTask(int rootNode, int childNode)
		{
			// A negative childNode selects the root node at rootNode; otherwise the child at
			// childNode under that root is selected. The casts require the active group's first
			// control to be a GruopLinkTaskBlogs and the current home control to be a BlogsHome,
			// and throw InvalidCastException otherwise. The node's Tag becomes the selected feed
			// id; a null Tag yields an empty string.
			System.Windows.Forms.TreeNode node;
			if (childNode < 0)
				node = ((Controls.GruopLinkTaskBlogs)navBarControl.ActiveGroup.ControlContainer.Controls[0]).TreeViewTask.Nodes[rootNode];
			else
				node = ((Controls.GruopLinkTaskBlogs)navBarControl.ActiveGroup.ControlContainer.Controls[0]).TreeViewTask.Nodes[rootNode].Nodes[childNode];
			((Controls.GruopLinkTaskBlogs)navBarControl.ActiveGroup.ControlContainer.Controls[0]).TreeViewTask.SelectedNode = node;
			((Controls.BlogsHome)this.currentHomeControl).OidFeedSelected = Convert.ToString(node.Tag);
		}
		#endregion
		#region BackgroundWorkerChannel
		private void InitializeBackgroundWorkerChannel()
		{
			// Each call adds the handlers again, so this must run only once or every worker run
			// fires them more than once.
			backgroundWorkerChannel.DoWork += new DoWorkEventHandler(backgroundWorkerChannel_DoWork);
			backgroundWorkerChannel.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerChannel_RunWorkerCompleted);
		}
		#endregion
		#region Methods
		private void LookAndFeelAppStyle(int lookAndFeelAppStyleIndex)
		{
			// Resetting to "Default" first means the skin cases (5 and up) and the fallback keep
			// the default navbar style instead of one left over from an earlier call.
			this.navBarControl.PaintStyleName = "Default";

			// Indices 1 to 4 pick non-skin styles, each with its own navbar paint style, and 5 to
			// 13 pick named skins. Any other value, including 0 and negative numbers, falls to the
			// default skin.
			switch (lookAndFeelAppStyleIndex)
			{
				case 1:
					defaultLookAndFeelGlobal.LookAndFeel.SetFlatStyle();
					this.navBarControl.PaintStyleName = "FlatView";
					break;
				case 2:
					defaultLookAndFeelGlobal.LookAndFeel.SetUltraFlatStyle();
					this.navBarControl.PaintStyleName = "FlatView";
					break;
				case 3:
					defaultLookAndFeelGlobal.LookAndFeel.SetStyle3D();
					this.navBarControl.PaintStyleName = "Office1View";
					break;
				case 4:
					defaultLookAndFeelGlobal.LookAndFeel.SetOffice2003Style();
					this.navBarControl.PaintStyleName = "NavigationPane";
					break;
				case 5:
					defaultLookAndFeelGlobal.LookAndFeel.SetSkinStyle("Caramel");
					break;
				case 6:
					defaultLookAndFeelGlobal.LookAndFeel.SetSkinStyle("Money Twins");
					break;
				case 7:
					defaultLookAndFeelGlobal.LookAndFeel.SetSkinStyle("Lilian");
					break;
				case 8:
					defaultLookAndFeelGlobal.LookAndFeel.SetSkinStyle("The Asphalt World");
					break;
				case 9:
					defaultLookAndFeelGlobal.LookAndFeel.SetSkinStyle("iMaginary");
					break;
				case 10:
					defaultLookAndFeelGlobal.LookAndFeel.SetSkinStyle("Black");
					break;
				case 11:
					defaultLookAndFeelGlobal.LookAndFeel.SetSkinStyle("Blue");
					break;
				case 12:
					defaultLookAndFeelGlobal.LookAndFeel.SetSkinStyle("Office 2010 Black");
					break;
				case 13:
					defaultLookAndFeelGlobal.LookAndFeel.SetSkinStyle("Office 2010 Silver");
					break;
				default:
					defaultLookAndFeelGlobal.LookAndFeel.SetSkinStyle("Office 2010 Blue");
					break;
			}
		}
		#endregion
	}
}
