/*
 * Switches the form's home area between cached home, dashboard, find and scheduler controls, and
 * loads the toolbar icons. ShowLoadableHomeControl takes a navigation group, makes one layout item
 * visible through ShowLayoutItems, sets the refresh and switch-view bar buttons, then calls a Show
 * helper for that group. The helpers build each control on first request, cache it in menuControls
 * under its type name, add it to panelHomeContainerAutoScroll, and reuse it on later calls.
 * ShowGroupControlContainer and SetCurrentHomeControl record the container and home control on
 * screen in currentGroupControlContainer and currentHomeControl, and hide the previous one before
 * showing the next.
 */
using Lorbemex.UI.Kickstart;
using Lorbemex.Rss;
using Lorbemex.OBRAZO.Navigator;
using Lorbemex.OBRAZO.UI;
using TalviTra.Scheduler;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Spring.Context;
using Spring.Context.Support;

namespace TalviTra
{
	/// <summary>
	/// Form Kickstart principale.
	/// </summary>
  public partial class MainForm : KickstartMainForm, ISchedulerWindow
	{

		#region Gestione Controlli Home

		/// <summary>
		/// Metodo di gestione della visualizzazione di controlli in cui i vari tasti di scelta sono
		/// su Home (VenditeHome, AcquistiHome, ContabilitàHome).
		/// Questi controlli osservano un elenco di tipi di eventi (eventTargetTypesForController) che possono 
		/// interferire con esso, l'utilizzo di eventTargetTypesForController è opzionale.
		/// </summary>
		/// <typeparam name="T">Tipo del controllo da mettere in home</typeparam>
		private void ShowOtherCustomControl<T>(bool switchViewButtonVisible, IApplicationContext ctx, string springName, Type[] eventTargetTypesForController) where T:  Controls.IMenuLoadableOtherCustomControl
		{
			Controls.IMenuLoadableOtherCustomControl ctrl;
			Type ctrlType = typeof (T);
			// The cache key is only typeof(T).Name, without the namespace. The first call builds
			// and registers the control; every later call for T takes the else branch and reuses
			// the same instance.
			if (!this.menuControls.ContainsKey(ctrlType.Name))
			{
                // With a Spring context, the instance is the object defined under springName.
                // Without one, T is created through its parameterless constructor and no event
                // wiring happens.
                if (ctx != null)
                {
                    ctrl = (Controls.IMenuLoadableOtherCustomControl)ctx.GetObject(springName); 
                    // A null eventTargetTypesForController skips wiring. A non-null array requires
                    // the control to implement ISchedulerView, because the cast below is unchecked
                    // and throws InvalidCastException otherwise.
                    if (eventTargetTypesForController != null)
                    {
                        var schedView = (ISchedulerView)ctrl;
                        if (schedView.Controller != null)
                        {
                            // The view is registered in the context as an event publisher. Its
                            // controller is then subscribed to events from each publisher type in
                            // the array. A view whose Controller is null gets neither step.
                            ctx.PublishEvents(schedView);
                            foreach (var item in eventTargetTypesForController)
                            {
                                ctx.Subscribe(schedView.Controller, item);
                            }
                        }
                    }
                }
                else
                    ctrl = (Controls.IMenuLoadableOtherCustomControl)Activator.CreateInstance<T>();

				// The control starts hidden. It becomes visible only in the layout block below,
				// after its size and dock are set.
				ctrl.Visible = false;
				// The string comparison matches only the short type name EstensioniHome. No other
				// type built here gets a TaskClicked handler from this method.
				if (ctrlType.Name == "EstensioniHome")
				{
				    ctrl.TaskClicked += TaskClicked;//Gestione update estensioni
				}

				// Caching comes before the panel add. Because a cached type never reaches this
				// branch again, the panel gets at most one instance per type name.
				menuControls.Add(ctrlType.Name, ctrl);
				this.panelHomeContainerAutoScroll.Controls.Add(ctrl.Control);
			}
			else
			{
				ctrl = (Controls.IMenuLoadableOtherCustomControl)this.menuControls[ctrlType.Name];
			}

			// Reselecting the control already on screen returns before any layout work. The
			// container, switch-view link and sizes are left as they are.
			if (this.currentHomeControl == ctrl.Control)
			{
				return; //Richiesto controllo in Home già visualizzato !
			}

            // Makes groupHomeContainer the visible container and hides whichever container was
            // current before.
            ShowGroupControlContainer(groupHomeContainer);

			// The switch-view link's visibility simply follows the switchViewButtonVisible
			// argument.
			if (!switchViewButtonVisible)
			{
				this.linkEditSwitchView.Visible = false;
			}
			else
			{
				this.linkEditSwitchView.Visible = true;
			}
			// Layout stays suspended while three values are set to 800x600: the panel's scroll
			// minimum, the control's minimum size and its size. Docked Fill, the control can then
			// not shrink below that, so a smaller panel shows scrollbars instead.
			ctrl.SuspendLayout();
			this.panelHomeContainerAutoScroll.AutoScrollMinSize = new Size(800, 600);
			ctrl.MinimumSize = this.panelHomeContainerAutoScroll.AutoScrollMinSize;
			ctrl.Size = this.panelHomeContainerAutoScroll.AutoScrollMinSize;
			ctrl.Dock = DockStyle.Fill;
			ctrl.Visible = true;
			ctrl.Refresh();
			ctrl.ResumeLayout(true);

			// SetCurrentHomeControl hides the previous home control, stores this one as current
			// and puts its Title in the description label.
			SetCurrentHomeControl(ctrl);
		}

		/// <summary>
		/// Metodo di gestione della visualizzazione di controlli con betoniere ma che non hanno il tasto di scelta su Home 
		/// (AnalisiHome).
		/// </summary>
		/// <typeparam name="T">Tipo controllo in home</typeparam>
		private void ShowButtonsControl<T>(bool switchViewButtonVisible) where T: Controls.IMenuLoadableButtonsControl
		{
			Controls.IMenuLoadableButtonsControl ctrl;
			Type ctrlType = typeof(T);
			// This uses the same menuControls dictionary and type-name key as the other helpers.
			// An entry created through a different interface would fail the cast in the else
			// branch.
			if (!this.menuControls.ContainsKey(ctrlType.Name))
			{
				ctrl = (Controls.IMenuLoadableButtonsControl)Activator.CreateInstance<T>();
				ctrl.Visible = false;
				// Unlike ShowOtherCustomControl, this method wires every buttons control it
				// creates to both TaskClicked and FindTaskClicked, the second one to
				// Home_FindTaskClicked.
				ctrl.TaskClicked += TaskClicked;
                ctrl.FindTaskClicked += this.Home_FindTaskClicked;
				
				this.menuControls.Add(ctrlType.Name, ctrl);
				this.panelHomeContainerAutoScroll.Controls.Add(ctrl.Control);
			}
			else
			{
				ctrl = (Controls.IMenuLoadableButtonsControl)this.menuControls[ctrlType.Name];
			}

			// Same early return as in ShowOtherCustomControl when the requested control is already
			// the current home control.
			if (this.currentHomeControl == ctrl.Control)
			{
				return; //Richiesto controllo in Home già visualizzato !
			}

            ShowGroupControlContainer(groupHomeContainer);

			if (!switchViewButtonVisible)
			{
				this.linkEditSwitchView.Visible = false;
			}
			else
			{
				this.linkEditSwitchView.Visible = true;
			}
			//Aggiustamenti per le visuali a rullo o a tasti
            ctrl.SuspendLayout();
            // AcquistiHomeButtons gets a 900x800 scroll area and keeps its own minimum size and
            // size. Every other buttons control gets 900x1500 and is forced to that minimum and
            // size, so the panel scrolls vertically over the taller control.
            if (ctrl is Controls.AcquistiHomeButtons)
            {
                this.panelHomeContainerAutoScroll.AutoScrollMinSize = new Size(900, 800);
            }
            else
            {
                this.panelHomeContainerAutoScroll.AutoScrollMinSize = new Size(900, 1500);
                ctrl.MinimumSize = this.panelHomeContainerAutoScroll.AutoScrollMinSize;
                ctrl.Size = this.panelHomeContainerAutoScroll.AutoScrollMinSize;
            }
			// Fill docking is applied after the sizes. Combined with MinimumSize, the control
			// stretches to the panel but never drops below the scroll minimum set above.
			ctrl.Dock = DockStyle.Fill;
			ctrl.Visible = true;
			ctrl.Refresh();
			ctrl.ResumeLayout(true);

            SetCurrentHomeControl(ctrl);
		}

        /// <summary>
        /// Swaps the visible group container. currentGroupControlContainer always refers to the one
        /// last shown through this method.
        /// </summary>
        private void ShowGroupControlContainer(Control control)
        {
            // Asking for the container already shown returns at once, so neither container is
            // hidden or resized.
            if (this.currentGroupControlContainer == control)
            {
                return;
            }
            control.SuspendLayout();
            // On the first call nothing was shown yet, so there is no previous container to hide.
            if (currentGroupControlContainer != null)
            {
                currentGroupControlContainer.SuspendLayout();
                currentGroupControlContainer.Visible = false;
                currentGroupControlContainer.ResumeLayout(true);
            }
            control.Visible = true;
            control.ResumeLayout(true);
            
            // Only a DashboardContainerControl gets its description label refreshed with the form
            // title. Other containers are shown unchanged.
            if (control is DashboardContainerControl)
            {
                ((DashboardContainerControl)control).labelControlDescription.Text = this.GetTitle();
            }
            
            // The container is recorded last, so the early-return check above compares against the
            // one actually on screen.
            currentGroupControlContainer = control;
        }

        /// <summary>
        /// Restores the given item into layoutControlGrouprRight and hides the other known items
        /// (dashboard, find, home) to customization. When item is one of these three, exactly one
        /// of them stays in the group.
        /// </summary>
        private void ShowLayoutItems(LayoutControlItem item)
        {
            this.layoutControlMainForm.SuspendLayout();
            // BeginUpdate and EndUpdate batch the restore and hide calls, so the layout is
            // recalculated once at the end rather than after each change.
            layoutControlMainForm.BeginUpdate();
            // Zero padding lets the restored container fill the right group edge to edge.
            item.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            item.RestoreFromCustomization(layoutControlGrouprRight);
            
            if (item != layoutControlItemDashboardContainer)
            {
                layoutControlItemDashboardContainer.HideToCustomization();
            }

            if (item != layoutControlItemFindContainer)
            {
                layoutControlItemFindContainer.HideToCustomization();
            }

            if (item != layoutControlItemHomeContainer)
            {
                layoutControlItemHomeContainer.HideToCustomization();
            }
            layoutControlMainForm.EndUpdate();
            this.layoutControlMainForm.ResumeLayout();
        }

        /// <summary>
        /// Dispatches on the navigation group's Name string. A name matching no case falls through,
        /// leaving the layout and buttons unchanged.
        /// </summary>
        private void ShowLoadableHomeControl(NavBarGroup activeGroup, bool isSelectedFromNavBar)
        {
            bool isButtonView = false;
            switch (activeGroup.Name)
            {
                case "navBar843843f1-48e5-4d6e-9262-3139f8cf5904"://Vendite
                    ShowLayoutItems(layoutControlItemHomeContainer);
                    barButtonDashboardRefresh.Enabled = false;
                    barButtonAggiornaDati.Enabled = false;
                    barButtonCambiaVista.Enabled = true;
                    // When isSelectedFromNavBar is true, the saved view is kept; when false, it is
                    // flipped. For example, a saved false (no buttons) with isSelectedFromNavBar
                    // false gives true, so the buttons control is shown. The result is stored back
                    // in the setting below, so the next call starts from it.
                    isButtonView = isSelectedFromNavBar ? Properties.Settings.Default.IsVenditeButtonView : !Properties.Settings.Default.IsVenditeButtonView;
                    if (!isButtonView)
                    {
                        //- Home senza tasti (nuova home).
                        this.ShowHomeControl<TalviTra.Controls.VenditeHome>(true);
                    }
                    else
                    {
                        // - Home con tasti (vecchia home).
                        this.ShowButtonsControl<TalviTra.Controls.VenditeHomeButtons>(true);
                    }
                    Properties.Settings.Default.IsVenditeButtonView = isButtonView;
                    break;
                case "navBar90a417e4-68c0-4178-893a-cc1246b6ca79": //Acquisti
                    ShowLayoutItems(layoutControlItemHomeContainer);
                    barButtonAggiornaDati.Enabled = false;
                    barButtonDashboardRefresh.Enabled = false;
                    barButtonCambiaVista.Enabled = true;
                    // Same keep-or-flip rule as the first case, here reading and writing
                    // IsAcquistiButtonView.
                    isButtonView = isSelectedFromNavBar ? Properties.Settings.Default.IsAcquistiButtonView : !Properties.Settings.Default.IsAcquistiButtonView;
                    if (!isButtonView)
                    {
                        //- Home senza tasti (nuova home).
                        this.ShowHomeControl<TalviTra.Controls.AcquistiHome>(true);
                    }
                    else
                    {
                        // - Home con tasti (vecchia home).
                        this.ShowButtonsControl<TalviTra.Controls.AcquistiHomeButtons>(true);
                    }
                    Properties.Settings.Default.IsAcquistiButtonView = isButtonView;
                    break;
                case "navBar39e43e8f-63af-420c-8f14-dd3afa88ae73"://Contabilità
                    ShowLayoutItems(layoutControlItemHomeContainer);
                    barButtonAggiornaDati.Enabled = false;
                    barButtonDashboardRefresh.Enabled = false;
                    barButtonCambiaVista.Enabled = true;
                    // Same keep-or-flip rule again, with IsContabilitaButtonView.
                    isButtonView = isSelectedFromNavBar ? Properties.Settings.Default.IsContabilitaButtonView : !Properties.Settings.Default.IsContabilitaButtonView;
                    if (!isButtonView)
                    {
                        //- Home senza tasti (nuova home).
                        this.ShowHomeControl<TalviTra.Controls.ContabilitàHome>(true);
                    }
                    else
                    {
                        // - Home con tasti (vecchia home).
                        this.ShowButtonsControl<TalviTra.Controls.ContabilitàHomeButtons>(true);
                    }
                    Properties.Settings.Default.IsContabilitaButtonView = isButtonView;
                    break;
                // Instead of a home control, this case shows the dashboard container.
                // SetCurrentHomeControl(null) hides the current home control and clears
                // currentHomeControl.
                case "navBar354d14e1-fca2-4d68-bb1e-761a2701b21c": //LORBEMEXOGGI
                    ShowLayoutItems(layoutControlItemDashboardContainer);
                    barButtonAggiornaDati.Enabled = true;
                    barButtonDashboardRefresh.Enabled = true;
                    barButtonCambiaVista.Enabled = false;
                    SetCurrentHomeControl(null);
                    this.ShowGroupControlContainer(dashboardContainerControl);
                    break;
                // The layout is the home container without the switch-view link, and all three bar
                // buttons are disabled.
                case "navBarf119cb18-a62a-46fe-92e5-eca8f7a61be1":
                    ShowLayoutItems(layoutControlItemHomeContainer);
                    barButtonAggiornaDati.Enabled = false;
                    barButtonDashboardRefresh.Enabled = false;
                    barButtonCambiaVista.Enabled = false;
                    this.ShowOtherControl<TalviTra.Controls.AnalisiHome>(false);
                    break;
                // Both refresh buttons stay enabled, while view switching is disabled for this
                // control.
                case "navBarEstensioni":
                    ShowLayoutItems(layoutControlItemHomeContainer);
                    barButtonAggiornaDati.Enabled = true;
                    barButtonDashboardRefresh.Enabled = true;
                    barButtonCambiaVista.Enabled = false;
                    this.ShowOtherCustomControl<TalviTra.Controls.EstensioniHome>(false);
                    break;
                // This case leaves the bar button states to SetupSchedulerHome, which disables all
                // three.
                case "navBar92add16f-171e-4690-bee5-f42a3f3a618e": //Appuntamenti
                    ShowLayoutItems(layoutControlItemHomeContainer);
                    SetupSchedulerHome(activeGroup);
                    break;
                // The refresh buttons are enabled and the view switch disabled, the same as the
                // extensions case.
                case "navBarfcfd74e5-8e4e-43dc-9705-db3f8fac98bc": //Blogs
                    ShowLayoutItems(layoutControlItemHomeContainer);
                    barButtonAggiornaDati.Enabled = true;
                    barButtonCambiaVista.Enabled = false;
                    barButtonDashboardRefresh.Enabled = true;
                    this.ShowOtherControl<TalviTra.Controls.BlogsHome>(false);
                    break;
            }
        }

        private void SetupSchedulerHome(NavBarGroup group)
        {
            // The context is fetched on every call, because the home control request below needs
            // it even when the navigation part already exists.
            IApplicationContext context = ContextRegistry.GetContext();
            Cursor oldCursor = null;
            // The first-time setup runs only while menuControls holds no entry under the literal
            // key AppuntamentiHome. After that, the nav bar built in the group is reused.
            if (!this.menuControls.ContainsKey("AppuntamentiHome"))
            {
                // The wait cursor is shown only for this first-time build. oldCursor stays null
                // otherwise.
                oldCursor = this.Cursor;
                this.Cursor = Cursors.WaitCursor;

                // A new NavBarControl is hosted in one LayoutControl item with 5-pixel top and
                // bottom padding and no caption. Root borders and text are hidden, so only the nav
                // bar shows inside the group's container.
                NavBarControl navBarControl = new NavBarControl();
                LayoutControl layoutControl = new LayoutControl();
                navBarControl.BeginUpdate();
                layoutControl.BeginUpdate();

                navBarControl.SuspendLayout();
                layoutControl.SuspendLayout();

                layoutControl.Dock = DockStyle.Fill;

                LayoutControlItem item = layoutControl.Root.AddItem();
                item.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
                item.TextVisible = false;
                item.Control = navBarControl;

                layoutControl.Root.GroupBordersVisible = false;
                layoutControl.Root.TextVisible = false;

                group.ControlContainer.Controls.Add(layoutControl);

                // The choice view is taken from the Spring definition named ISchedulerChoiceView.
                // It is attached to the new nav bar and registered as an event publisher in the
                // context.
                ISchedulerChoiceView view = (ISchedulerChoiceView)context.GetObject("ISchedulerChoiceView");
                view.AttachTo(navBarControl);
                
                context.PublishEvents(view);
                
                // Layout is resumed without forcing a pass, and EndUpdate then applies the batched
                // changes for both controls.
                navBarControl.ResumeLayout(false);
                layoutControl.ResumeLayout(false);
                navBarControl.EndUpdate();
                layoutControl.EndUpdate();
            }

            // All three bar buttons are disabled, whether or not the setup above ran.
            barButtonAggiornaDati.Enabled = false;
            barButtonCambiaVista.Enabled = false;
            barButtonDashboardRefresh.Enabled = false;
            // The call passes the context, the Spring object name ISchedulerMainView and both
            // scheduler view types, the main view and the choice view.
            this.ShowOtherControl<TalviTra.Controls.AppuntamentiHome>(false, context,"ISchedulerMainView", new Type[] { typeof(TalviTra.Scheduler.ISchedulerMainView), typeof(TalviTra.Scheduler.ISchedulerChoiceView) });

            // oldCursor is non-null only when the first-time setup ran, so the cursor is restored
            // only in that case.
            if (oldCursor != null)
            {
                this.Cursor = oldCursor;
            }
        }


        private void ShowLoadableFindControl(Lorbemex.OBRAZO.Navigator.Task findTask)
        {
            // Maps the string form of the find task's OID to a find control type. Several OIDs
            // share one type, and an unmatched OID changes nothing. Each matching case shows the
            // find control first and then makes groupFindContainer the visible container.
            switch (findTask.OID.ToString())
            {
                case "d113dfef-1cd4-4af1-a97b-f0efaa9d8354":
                case "fc2ddea3-9d25-4611-b172-6d1dc24076b6":
                    ShowFindControl<TalviTra.Controls.FindDocumentoAcquisti>();
                    ShowGroupControlContainer(groupFindContainer);
                    break;
                case "58b32504-effd-49d3-ab77-24d976f563c1":
                case "72c0b7f2-c7eb-4128-83c7-75d65990e47c":
                    ShowFindControl<TalviTra.Controls.FindDocumento>();
                    ShowGroupControlContainer(groupFindContainer);
                    break;
                case "802a8bda-ddeb-405c-b220-491eb70624e3":
                case "89e92d03-5dcb-465f-bde6-c2c320c64bcf":
                case "d8d0eff3-5a29-427a-979b-c13513572ff2":
                case "fe5943af-fdd8-461e-a6ea-8cd353941afb":
                    ShowFindControl<TalviTra.Controls.FindCliente>();
                    ShowGroupControlContainer(groupFindContainer);
                    break;
                case "7c17364b-bcf5-49b8-b504-fb38f84cb0e7":
                case "a0cd7e44-5ae6-4178-b9fd-62cbe6ae6190":
                case "f7538a04-170a-46a0-910a-13869b944987":
                    ShowFindControl<TalviTra.Controls.FindArticolo>();
                    ShowGroupControlContainer(groupFindContainer);
                    break;
                case "253f8b2e-aaea-4e9b-ac4c-679df64bbd1a":
                case "3ff8d636-1280-4cf6-9222-9704bd8bcb46":
                case "715a9b71-a23f-4bca-9519-93378dc831bf":
                    ShowFindControl<TalviTra.Controls.FindRegistrazioneContabile>();
                    ShowGroupControlContainer(groupFindContainer);
                    break;
                case "7805ca39-095c-42e2-8c05-fe53e55c5e12":
                case "9d50ceef-a271-4319-9346-8d4f98c15e54":
                case "aff85512-58aa-4f45-8325-8588ab73850a":
                case "ed22e8b4-5e1e-4765-967e-867289cd48f6":
                    ShowFindControl<TalviTra.Controls.FindScadenza>();
                    ShowGroupControlContainer(groupFindContainer);
                    break;
                case "053e15ac-4a2c-4e21-abd3-21598efde5f7":
                case "46de0bc2-7046-47f7-8500-8529f28f62d1":
                case "5be12072-35f0-46f1-9f83-5e68a5e81859":
                case "b3f9978c-0df0-4fb7-ba52-1b65c3387b7f":
                    ShowFindControl<TalviTra.Controls.FindScadenzaAcquisti>();
                    ShowGroupControlContainer(groupFindContainer);
                    break;
                case "5d4e9c29-2784-4ea5-94ec-dc25b707190a":
                case "77b0e7ec-478a-4079-9ce5-0f892169fccf":
                case "e3194a54-4b50-4460-afbe-d86906c4dcaf":
                case "f5fc6ea8-da65-4490-8814-bd8bd724990d":
                    ShowFindControl<TalviTra.Controls.FindFornitori>();
                    ShowGroupControlContainer(groupFindContainer);
                    break;
            }
        }

        private void SetCurrentHomeControl(Controls.IMenuLoadableControl menuLoadableControl)
        {
            // The label is set from GetTitle before any check. On the early return below it keeps
            // that text, and a non-null new control overwrites it with its own Title.
            labelControlDescription.Text = this.GetTitle();
            // Risulta relativo all'Home
            if (((menuLoadableControl != null) && (this.currentHomeControl == menuLoadableControl.Control)))
            {
                return;
            }

            // The previous control is hidden with layout suspended. A scheduler main view is also
            // deactivated, so only the one on screen stays active.
            if (this.currentHomeControl != null)
            {
                this.currentHomeControl.SuspendLayout();
                this.currentHomeControl.Visible = false;
                this.currentHomeControl.ResumeLayout(false);
                if (this.currentHomeControl is ISchedulerMainView)
                {
                    ((ISchedulerMainView)this.currentHomeControl).Deactivate();
                }
            }

            // A null argument, as sent by the dashboard case, only hides and clears the current
            // home control.
            if (menuLoadableControl == null)
            {
                this.currentHomeControl = null;
                return;
            }

            this.currentHomeControl = menuLoadableControl.Control;
            labelControlDescription.Text = menuLoadableControl.Title;
            // A BlogsHome control is refreshed each time it becomes the current home control.
            if(this.currentHomeControl is Controls.BlogsHome)
            {
                this.currentHomeControl.Refresh();
            }

            // Activation happens after the control is stored as current, pairing with the
            // Deactivate call above when it is later replaced.
            if (this.currentHomeControl is ISchedulerMainView)
            {
                ((ISchedulerMainView)this.currentHomeControl).Activate();
            }
        }

        private void LoadImageLists()
        {
            // Each icon is loaded at 16x16 through GetIcon16x16 and stored under its resource
            // name. A missing resource gets the fallback icon rather than causing a failure here.
            this.BarImageList.Images.Add("IDI_APRI_FILIALE", GetIcon16x16("IDI_APRI_FILIALE"));
            this.BarImageList.Images.Add("IDI_REFRESH", GetIcon16x16("IDI_REFRESH"));
            this.BarImageList.Images.Add("IDI_CHANGE_USER", GetIcon16x16("IDI_CHANGE_USER"));
            this.BarImageList.Images.Add("IDI_VECCHIO_MENU", GetIcon16x16("IDI_VECCHIO_MENU"));
            this.BarImageList.Images.Add("IDI_STAMPANTE_CONFIGURA", GetIcon16x16("IDI_STAMPANTE_CONFIGURA"));
            this.BarImageList.Images.Add("IDI_CAMBIO_PWD", GetIcon16x16("IDI_CAMBIO_PWD"));
            this.BarImageList.Images.Add("IDI_DMT_SITO", GetIcon16x16("IDI_DMT_SITO"));
            this.BarImageList.Images.Add("IDI_HELPONLINE", GetIcon16x16("IDI_HELPONLINE"));
            this.BarImageList.Images.Add("IDI_AGG_NOVITA", GetIcon16x16("IDI_AGG_NOVITA"));
            this.BarImageList.Images.Add("IDI_AGENTI", GetIcon16x16("IDI_AGENTI"));
            this.BarImageList.Images.Add("IDI_CLIENTI", GetIcon16x16("IDI_CLIENTI"));
            this.BarImageList.Images.Add("IDI_FORNITORI", GetIcon16x16("IDI_FORNITORI"));
            this.BarImageList.Images.Add("IDI_PRODOTTI", GetIcon16x16("IDI_PRODOTTI"));
            this.BarImageList.Images.Add("IDI_VENDITE", GetIcon16x16("IDI_VENDITE"));
            this.BarImageList.Images.Add("IDI_ACQUISTI", GetIcon16x16("IDI_ACQUISTI"));
            this.BarImageList.Images.Add("IDI_AZIENDA", GetIcon16x16("IDI_AZIENDA"));
            this.BarImageList.Images.Add("IDI_CONTABILITA", GetIcon16x16("IDI_CONTABILITA"));
            this.BarImageList.Images.Add("IDI_ACT_FIND", GetIcon16x16("IDI_ACT_FIND"));
            this.BarImageList.Images.Add("IDI_SCADENZE", GetIcon16x16("IDI_SCADENZE"));
            this.BarImageList.Images.Add("IDI_DOCUMENTO_ADD", GetIcon16x16("IDI_DOCUMENTO_ADD"));
            this.BarImageList.Images.Add("IDI_SWITCH_VIEW", GetIcon16x16("IDI_SWITCH_VIEW"));
            this.BarImageList.Images.Add("IDI_TABELLE", GetIcon16x16("IDI_TABELLE"));
            this.BarImageList.Images.Add("IDI_UTENTE", GetIcon16x16("IDI_UTENTE"));
            this.BarImageList.Images.Add("IDI_LISTINI", GetIcon16x16("IDI_LISTINI"));
            this.BarImageList.Images.Add("IDI_ATTIVITA", GetIcon16x16("IDI_ATTIVITA"));
            this.BarImageList.Images.Add("IDI_OPERAZIONI_PERIODICHE", GetIcon16x16("IDI_OPERAZIONI_PERIODICHE"));
            this.BarImageList.Images.Add("IDI_CENTRI_RESPONSABILITA", GetIcon16x16("IDI_CENTRI_RESPONSABILITA"));
            this.BarImageList.Images.Add("IDI_BENI_STRUMENTALI", GetIcon16x16("IDI_BENI_STRUMENTALI"));
            this.BarImageList.Images.Add("IDI_COMPENSI_A_TERZI", GetIcon16x16("IDI_COMPENSI_A_TERZI"));
            this.BarImageList.Images.Add("IDI_TOOLS", GetIcon16x16("IDI_TOOLS"));
            this.BarImageList.Images.Add("IDI_VENDITE", GetIcon16x16("IDI_VENDITE"));
            this.BarImageList.Images.Add("IDI_ACQUISTI", GetIcon16x16("IDI_ACQUISTI"));
            this.BarImageList.Images.Add("IDI_CONTABILITA", GetIcon16x16("IDI_CONTABILITA"));
            this.BarImageList.Images.Add("IDI_PROCESSI_FUNZIONI", GetIcon16x16("IDI_PROCESSI_FUNZIONI"));
            this.BarImageList.Images.Add("IDI_AUTORIZZAZIONI", GetIcon16x16("IDI_AUTORIZZAZIONI"));
            // The key and resource name differ here: the image is stored under IDI_CONFIG_REFRESH
            // but loaded from IDI_CONFIG_REFRESH_16.
            this.BarImageList.Images.Add("IDI_CONFIG_REFRESH", GetIcon16x16("IDI_CONFIG_REFRESH_16"));


            this.BarImageList.Images.Add("IDI_SITOVLA", GetIcon16x16("IDI_SITOVLA"));
            this.BarImageList.Images.Add("IDI_AGG_NOVITAVLA", GetIcon16x16("IDI_AGG_NOVITAVLA"));
            this.BarImageList.Images.Add("IDI_ASSISTENZA_REMOTA", GetIcon16x16("IDI_ASSISTENZA_REMOTA"));
            this.BarImageList.Images.Add("IDI_CHIP", GetIcon16x16("IDI_CHIP"));
            this.BarImageList.Images.Add("IDI_ALYANTE", GetIcon16x16("IDI_ALYANTE"));
            this.BarImageList.Images.Add("IDI_COMUNICAZIONE_IVA", GetIcon16x16("IDI_COMUNICAZIONE_IVA"));
            this.BarImageList.Images.Add("IDI_REVISO", GetIcon16x16("IDI_REVISO"));
            this.BarImageList.Images.Add("IDI_VLGCXDMT", GetIcon16x16("IDI_VLGCXDMT"));

            //Immagine LorbemexOggi Home
            DashboardImageList = new Hashtable();
            // DashboardImageList is replaced by a new Hashtable on each call and holds one entry,
            // keyed LorbemexOggi.
            this.DashboardImageList.Add("LorbemexOggi", TalviTra.Properties.Resources.IDB_LORBEMEXOGGI_SAMPLE);
        }



        private Icon GetIcon16x16(string name)
        {
            // GetObject returns null for a name absent from the resources, and that null selects
            // the fallback icon below. The Icon(Icon, int, int) constructor returns a copy using
            // the icon image closest to the requested size.
            Icon icon = (Icon)TalviTra.Properties.Resources.ResourceManager.GetObject(name);
            if (icon != null)
            {
                return new Icon(icon, 16, 16);
            }
            return new Icon((Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_NOTASK_ICON_16"), 16, 16);
        }

        private Icon GetIcon24x24(string name)
        {
            // Same lookup and fallback as GetIcon16x16, at 24x24, with IDI_NOTASK_ICON2 as the
            // fallback resource.
            Icon icon = (Icon)TalviTra.Properties.Resources.ResourceManager.GetObject(name);
            if (icon != null)
            {
                return new Icon(icon, 24, 24);
            }
            return new Icon((Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_NOTASK_ICON2"), 24, 24);
        }

        private Icon GetIcon32x32(string name)
        {
            // Same lookup and fallback at 32x32, with IDI_NOTASK_ICON_32 as the fallback resource.
            Icon icon = (Icon)TalviTra.Properties.Resources.ResourceManager.GetObject(name);
            if (icon != null)
            {
                return new Icon(icon, 32, 32);
            }
            return new Icon((Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_NOTASK_ICON_32"), 32, 32);
        }

        #endregion
	}
}
