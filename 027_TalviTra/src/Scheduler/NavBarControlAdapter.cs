/*
 * Builds and runs the scheduler's side navigation bar. AttachTo fills the given NavBarControl with
 * three groups (a list of view links, a month calendar and a resource filter) and forwards each
 * link click as RequestViewChange carrying the clicked item's Tag. The calendar and the resource
 * list are bound to the SchedulerControl looked up in the Spring context. Resource checks are
 * restored when the main form raises SchedulerNavBarLoad and saved to application settings as item
 * positions when it closes. AttachTo must run before any other member touches the controls, and
 * Deinitialize undoes its subscriptions.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;

using DevExpress.XtraLayout;
using DevExpress.Utils;

using DevExpress.XtraNavBar;

using TalviTra.Scheduler;
using Spring.Context.Support;

namespace TalviTra.Scheduler
{
    public class NavBarControlAdapter : ISchedulerChoiceView, ISchedulerView
    {
        #region Variabili

        private NavBarControl navBarControl;
        /// <summary>
        /// Set by AttachTo and cleared by Deinitialize, like the resource list below;
        /// EnableSchedulerControls and DisableSchedulerControls throw while they are null.
        /// </summary>
        private DateNavigator dateNavigator;
        private ResourcesCheckedListBoxControl resourcesControl;
        private ISchedulerController controller;

        /// <summary>
        /// Raised once per link click. ViewId is a SchedulerViewType for the first five links and
        /// the boxed int 1000 for the last, so handlers must accept both.
        /// </summary>
        public event RequestViewChangeEventHandler RequestViewChange;

        /// <summary>
        /// Resolved once when the adapter is created; every lookup of the main window and of the
        /// scheduler view goes through it.
        /// </summary>
        private Spring.Context.IApplicationContext ctx = ContextRegistry.GetContext();

        #endregion

        #region Costruttore

        public NavBarControlAdapter()
        {

        }

        #endregion

        #region Interfaccia ISchedulerView
        public ISchedulerController Controller
        {
            get { return this.controller; }
            set{ this.controller = value;}
        }
        #region Interfaccia ISchedulerChoiceView Membri di
        /// <summary>
        /// Toggles only the calendar and the resource list; the view links stay clickable.
        /// </summary>
        public void EnableSchedulerControls()
        {
            dateNavigator.Enabled = true;
            resourcesControl.Enabled = true;
        }

        public void DisableSchedulerControls()
        {
            dateNavigator.Enabled = false;
            resourcesControl.Enabled = false;
        }
        #endregion

        #endregion

        #region Interfaccia IView
        public void Initialize()
        {

        }

        /// <summary>
        /// Must follow AttachTo, since the first line dereferences navBarControl. Removing a
        /// handler with a fresh delegate works because delegates compare by target and method, and
        /// removing one that was never added does nothing.
        /// </summary>
        public void Deinitialize()
        {
            navBarControl.LinkClicked -= new NavBarLinkEventHandler(LinkClicked);
            // The cast to MainForm throws if the registered window hosts another form type, the
            // same assumption SetupResourcesFilter makes.
            ISchedulerWindow mainWindow = (ISchedulerWindow)ctx.GetObject("ISchedulerWindow");
            ((MainForm)mainWindow.NativeWindow).SchedulerNavBarLoad -= new EventHandler(this.MainForm_SchedulerNavBarLoad);
            ((MainForm)mainWindow.NativeWindow).FormClosing -= new FormClosingEventHandler(MainForm_FormClosing);

            dateNavigator = null;
            resourcesControl = null;
            navBarControl = null;
        }
        #endregion

        /// <summary>
        /// The cast throws InvalidCastException for any control that is not a NavBarControl. Groups
        /// appear top to bottom in the order they are added, and BeginUpdate/EndUpdate keep the bar
        /// from redrawing between steps. Calling this twice adds a second set of groups and a
        /// second LinkClicked subscription, so each click would then raise RequestViewChange twice.
        /// </summary>
        public void AttachTo( Control control )
        {
            this.navBarControl = (NavBarControl)control;
            navBarControl.BeginUpdate();
            SetupSchedulerViewNavigator(navBarControl.Groups.Add());
            SetupDateNavigator(navBarControl.Groups.Add());
            SetupResourcesFilter(navBarControl.Groups.Add());
            navBarControl.EndUpdate();
            this.navBarControl.LinkClicked += new NavBarLinkEventHandler(LinkClicked);
        }

        #region Costruzione gruppi della nav bar

        /// <summary>
        /// Copies the delegate to a local first, so a subscriber that removes itself between the
        /// null check and the call cannot cause a NullReferenceException.
        /// </summary>
        protected virtual void OnRequestViewChange(RequestViewChangeEventArgs args)
        {
            RequestViewChangeEventHandler handler = RequestViewChange;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// Genera la nav bar per la scelta delle viste
        /// </summary>
        /// <param name="navBarGroup">Il gruppo da configurare</param>
        private void SetupSchedulerViewNavigator(NavBarGroup navBarGroup)
        {
            #region #NavBarItems
            NavBarItem[] navBarItems = new NavBarItem[]{
                    new NavBarItem("Giorno"),
                    new NavBarItem("Settimana lavorativa"),
                    new NavBarItem("Settimana"),
                    new NavBarItem("Mese"),
                    new NavBarItem("Cronologia"),
                    new NavBarItem("Elenco") };
            navBarItems[0].Tag = SchedulerViewType.Day;
            navBarItems[0].SmallImage = Properties.Resources.IDB_VISTA_GIORNO16;
            navBarItems[1].Tag = SchedulerViewType.WorkWeek;
            navBarItems[1].SmallImage = Properties.Resources.IDB_VISTA_SETTIMANALAV16;
            navBarItems[2].Tag = SchedulerViewType.Week;
            navBarItems[2].SmallImage = Properties.Resources.IDB_VISTA_SETTIMANA16;
            navBarItems[3].Tag = SchedulerViewType.Month;
            navBarItems[3].SmallImage = Properties.Resources.IDB_VISTA_MESE16;
            navBarItems[4].Tag = SchedulerViewType.Timeline;
            navBarItems[4].SmallImage = Properties.Resources.IDB_VISTA_CRONOLOGIA16;
            // This Tag is a plain int rather than a SchedulerViewType value, so receivers cannot
            // cast every ViewId to the enum.
            navBarItems[5].Tag = 1000;
            navBarItems[5].SmallImage = Properties.Resources.IDB_VISTA_TABELLARE16;

            #endregion

            #region #NavBarLinks

            NavBarItemLink[] navBarItemLinks = new NavBarItemLink[]{
                    new NavBarItemLink(navBarItems[0]),
                    new NavBarItemLink(navBarItems[1]),
                    new NavBarItemLink(navBarItems[2]),
                    new NavBarItemLink(navBarItems[3]),
                    new NavBarItemLink(navBarItems[4]),
                    new NavBarItemLink(navBarItems[5])
                };
            navBarGroup.ItemLinks.AddRange(navBarItemLinks);
            navBarGroup.Expanded = true;
            navBarGroup.Caption = "Visualizza";
            navBarGroup.SmallImage = Properties.Resources.IDB_AGENDA_VISTE16;
            #endregion
            // The items are also registered with the control itself, since the links in the group
            // only reference them.
            navBarControl.Items.AddRange(navBarItems);
        }

        private void SetupDateNavigator(NavBarGroup navBarGroup)
        {
            // A new calendar is created on each call. SuspendLayout defers layout until
            // ResumeLayout(false) at the end, which resumes without forcing an immediate layout
            // pass.
            dateNavigator = new DateNavigator();
            dateNavigator.SuspendLayout();
            // Reads the SchedulerControl property, so the scheduler view must already be
            // registered in the context when AttachTo runs.
            dateNavigator.SchedulerControl = this.SchedulerControl;

            dateNavigator.Dock = DockStyle.Fill;
            dateNavigator.View = DevExpress.XtraEditors.Controls.DateEditCalendarViewType.MonthInfo;
            dateNavigator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            navBarGroup.GroupClientHeight = 235;
            // ControlContainer style lets the group host a control instead of item links;
            // GroupClientHeight fixes its height in pixels.
            navBarGroup.GroupStyle = NavBarGroupStyle.ControlContainer;
            navBarGroup.ControlContainer.Controls.Add(dateNavigator);
            navBarGroup.ControlContainer.Padding = new Padding(2);
            navBarGroup.Expanded = true;
            navBarGroup.Caption = "Calendario";
            navBarGroup.SmallImage = Properties.Resources.IDB_AGENDA_CALENDARIO16;
            dateNavigator.ResumeLayout(false);
        }

        private void SetupResourcesFilter(NavBarGroup navBarGroup)
        {
            resourcesControl = new ResourcesCheckedListBoxControl();
            navBarControl.Enter += new EventHandler(this.resourcesControl_Enter);

            ISchedulerWindow mainWindow = (ISchedulerWindow)ctx.GetObject("ISchedulerWindow");
            ((MainForm)mainWindow.NativeWindow).SchedulerNavBarLoad -= new EventHandler(this.MainForm_SchedulerNavBarLoad);
            ((MainForm)mainWindow.NativeWindow).FormClosing -= new FormClosingEventHandler(MainForm_FormClosing);
            ((MainForm)mainWindow.NativeWindow).SchedulerNavBarLoad += new EventHandler(this.MainForm_SchedulerNavBarLoad);
            ((MainForm)mainWindow.NativeWindow).FormClosing += new FormClosingEventHandler(MainForm_FormClosing);

            // The list is wrapped in a borderless, transparent LayoutControl so that the caption
            // can sit above it.
            LayoutControl wrapper = new LayoutControl();
            wrapper.BeginUpdate();
            resourcesControl.BeginUpdate();
            wrapper.Dock = DockStyle.Fill;
            wrapper.Root.TextVisible = false;
            ((LayoutGroup)wrapper.Root).GroupBordersVisible = false;
            wrapper.BackColor = System.Drawing.Color.Transparent;
            LayoutControlItem item = wrapper.Root.AddItem();
            item.Control = this.resourcesControl;
            item.Text = "Risorse";
            item.TextLocation = Locations.Top;
            item.Height = 200;
            navBarGroup.GroupStyle = NavBarGroupStyle.ControlContainer;
            navBarGroup.Expanded = true;
            navBarGroup.ControlContainer.Controls.Add(wrapper);
            navBarGroup.ControlContainer.Padding = new Padding(1, 0, 0, 0);
            navBarGroup.Caption = "Filtri";
            navBarGroup.GroupClientHeight = 200;
            navBarGroup.SmallImage = Properties.Resources.IDB_AGENDA_FILTRI16;

            resourcesControl.SchedulerControl = this.SchedulerControl;
            resourcesControl.EndUpdate();
            wrapper.EndUpdate();
        }

        /// <summary>
        /// Rebuilds the checks from scratch: everything is unchecked first, then either the
        /// defaults or the saved positions are applied. Without saved settings, the current user's
        /// resource and the resource whose Id is -1 are checked. With saved settings, each stored
        /// position below the item count is checked, and the current user's resource is added even
        /// if it was not saved. For example, saved [0, 3, 7] with five items checks items 0 and 3
        /// plus the user's own. Positions are stored, not ids, so reordered resources get different
        /// checks.
        /// </summary>
        void MainForm_SchedulerNavBarLoad(object sender, EventArgs e)
        {
            resourcesControl.BeginUpdate();
            foreach(CheckedListBoxItem item in resourcesControl.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            if (Properties.Settings.Default.DxResourcesCheckedListBoxControl == null)
            {
                foreach (CheckedListBoxItem item in resourcesControl.Items)
                {
                    if (((ResourceCheckedListBoxItem)item.Value).Resource.Id == DMTApplicationGlobals.Instance.Utente.OID || ((ResourceCheckedListBoxItem)item.Value).Resource.Id == -1)
                    {
                        item.CheckState = CheckState.Checked;
                    }
                }
            }
            else
            {
                // With saved settings but an empty list, nothing is checked, not even the current
                // user.
                if (this.resourcesControl.Items.Count > 0)
                {
                    for (int i = 0; i < Properties.Settings.Default.DxResourcesCheckedListBoxControl.Count; i++)
                    {
                        // Each entry must unbox to int, which holds for lists written by
                        // MainForm_FormClosing.
                        int index = (int)Properties.Settings.Default.DxResourcesCheckedListBoxControl[i];
                        if (index < this.resourcesControl.Items.Count)
                        {
                            this.resourcesControl.Items[index].CheckState = CheckState.Checked;
                        }
                    }
                    foreach (CheckedListBoxItem item in resourcesControl.Items)
                    {
                        if (((ResourceCheckedListBoxItem)item.Value).Resource.Id == DMTApplicationGlobals.Instance.Utente.OID)
                        {
                            item.CheckState = CheckState.Checked;
                        }
                    }
                }
            }
            resourcesControl.EndUpdate();
        }

        /// <summary>
        /// Replaces the saved settings with the positions of the checked items and saves them; for
        /// example, four items with 1 and 2 checked store [1, 2]. If nothing is checked, an empty
        /// list is stored rather than null, so the next load skips the defaults and checks only the
        /// current user's resource.
        /// </summary>
        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Properties.Settings.Default.DxResourcesCheckedListBoxControl == null)
            {
                Properties.Settings.Default.DxResourcesCheckedListBoxControl = new ArrayList();
            }
            else
            {
                Properties.Settings.Default.DxResourcesCheckedListBoxControl.Clear();
            }
            for (int i = 0; i < this.resourcesControl.Items.Count; i++)
            {
                if (this.resourcesControl.Items[i].CheckState == CheckState.Checked)
                {
                    Properties.Settings.Default.DxResourcesCheckedListBoxControl.Add(i);
                }
            }
            Properties.Settings.Default.Save();
        }

        private void resourcesControl_Enter(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Looked up in the Spring context on every read, not cached; the cast throws if the
        /// registered object does not implement ISchedulerMainView.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerControl SchedulerControl
        {
            get
            {
                ISchedulerMainView schedulerMainView = (ISchedulerMainView)ctx.GetObject("ISchedulerMainView");
                return schedulerMainView.SchedulerControl;
            }
        }

        /// <summary>
        /// Only the view group holds item links, so every click here carries one of the Tags set in
        /// SetupSchedulerViewNavigator.
        /// </summary>
        private void LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            OnRequestViewChange(new RequestViewChangeEventArgs(e.Link.Item.Tag));
        }
    }
}
