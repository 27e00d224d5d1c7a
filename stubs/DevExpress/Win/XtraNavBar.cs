// Sostituisce la barra di navigazione di DevExpress.XtraNavBar con un pannello WinForms: ogni gruppo
// è un'intestazione seguita dai collegamenti delle sue voci (etichette con la mano, l'immagine piccola e il
// colore e il carattere di Appearance; il LinkLabel di Mono taglia il testo spostato dal Padding); il clic
// su un collegamento lo seleziona e lancia LinkClicked della voce e della barra.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarDragDrop { None, Default, AllowDrag, AllowDrop }

    public enum LinkSelectionModeType { None, OneInGroup, OneInControl, OneInGroupAndAllowAutoSelect }

    public enum NavPaneState { Expanded, Collapsed }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public partial class OptionsNavPane
    {
        public NavPaneState NavPaneState { get; set; }
        public int ExpandedWidth { get; set; }
    }

    /// <summary>Voce della barra: le sue immagini, il suo aspetto e l'evento del clic sui suoi collegamenti.</summary>
    public partial class NavBarItem : Component
    {
        internal NavBarControl NavBar;
        private string _caption = "";

        public string Caption { get { return _caption; } set { _caption = value ?? ""; NavBar?.Ridisegna(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public bool Enabled { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject { Font = Control.DefaultFont };
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject { Font = Control.DefaultFont };
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject { Font = Control.DefaultFont };

        public event NavBarLinkEventHandler LinkClicked;

        internal void OnLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        internal NavBarGroup Owner;
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
        protected override void InsertItem(int index, NavBarItemLink item) { item.Group = Owner; base.InsertItem(index, item); }
    }

    public partial class NavBarGroup : Component
    {
        private int _selectedLinkIndex = -1;

        public NavBarGroup() { ItemLinks = new NavLinkCollection { Owner = this }; }

        internal NavBarControl NavBar;
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public int GroupClientHeight { get; set; }
        public NavLinkCollection ItemLinks { get; private set; }

        public int SelectedLinkIndex
        {
            get { return _selectedLinkIndex; }
            set { _selectedLinkIndex = value; NavBar?.Ridisegna(); }
        }
    }

    public partial class NavGroupCollection : Collection<NavBarGroup>
    {
        internal NavBarControl Owner;
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item) { item.NavBar = Owner; base.InsertItem(index, item); Owner.Ridisegna(); }
    }

    public class NavItemCollection : Collection<NavBarItem>
    {
        internal NavBarControl Owner;
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, NavBarItem item) { item.NavBar = Owner; base.InsertItem(index, item); }
    }

    /// <summary>Contenitore di un gruppo (il pannello che ospita i controlli del gruppo).</summary>
    public class NavBarGroupControlContainer : ContainerControl
    {
        public NavBarGroup OwnerGroup { get; set; }
    }

    public partial class NavBarControl : Panel, ISupportInitialize
    {
        private int _loading;

        public NavBarControl()
        {
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Groups = new NavGroupCollection { Owner = this };
            Items = new NavItemCollection { Owner = this };
            ViewInfo = new ViewInfo.NavBarViewInfo(this);
        }

        public NavGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; private set; }
        public NavBarGroup ActiveGroup { get { return _activeGroup; } set { ImpostaGruppoAttivo(value); } }
        public NavBarDragDrop DragDropFlags { get; set; }
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        public bool AllowSelectedLink { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public ViewInfo.NavBarViewInfo ViewInfo { get; private set; }
        public bool IsLoading => _loading > 0;

        /// <summary>Il collegamento selezionato (uno in tutta la barra).</summary>
        public NavBarItemLink SelectedLink
        {
            get { return Groups.Where(g => g.SelectedLinkIndex >= 0 && g.SelectedLinkIndex < g.ItemLinks.Count).Select(g => g.ItemLinks[g.SelectedLinkIndex]).FirstOrDefault(); }
        }

        public event NavBarLinkEventHandler LinkClicked;

        /// <summary>Seleziona il collegamento e lancia LinkClicked, come il clic dell'utente.</summary>
        public void PerformClick(NavBarItemLink link)
        {
            if (!link.Item.Enabled) return;
            foreach (var g in Groups) g.SelectedLinkIndex = g == link.Group ? g.ItemLinks.IndexOf(link) : -1;
            link.Item.OnLinkClicked(link);
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
        }

        public virtual void LayoutChanged() { Ridisegna(); }

        protected virtual void RaiseHotTrackedLinkChanged(NavBarItemLink link) { }

        internal void Ridisegna()
        {
            if (IsLoading) return;
            if (PaintStyleKind == NavBarViewKind.NavigationPane) { RidisegnaPannello(); return; }
            SuspendLayout();
            Controls.Clear();
            int y = 0;
            foreach (var g in Groups)
            {
                var titolo = new Label { Text = g.Caption, Font = new Font(Font, FontStyle.Bold), BackColor = SystemColors.ControlLight, Bounds = new Rectangle(0, y, Width, 22), Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top, TextAlign = ContentAlignment.MiddleLeft };
                Controls.Add(titolo);
                y += 24;
                if (!g.Expanded) continue;
                if (g.GroupStyle == NavBarGroupStyle.ControlContainer && g.ControlContainer != null)
                {
                    // Il contenitore del gruppo sotto la sua intestazione, alto GroupClientHeight.
                    g.ControlContainer.Bounds = new Rectangle(0, y, Width, g.GroupClientHeight);
                    g.ControlContainer.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
                    Controls.Add(g.ControlContainer);
                    y += g.GroupClientHeight + 2;
                    continue;
                }
                foreach (var link in g.ItemLinks)
                {
                    var item = link.Item;
                    bool scelto = g.SelectedLinkIndex >= 0 && g.SelectedLinkIndex < g.ItemLinks.Count && g.ItemLinks[g.SelectedLinkIndex] == link;
                    var l = new Label { Text = item.Caption, Cursor = Cursors.Hand, Image = item.SmallImage, ImageAlign = ContentAlignment.MiddleLeft, Padding = new Padding(20, 0, 0, 0), TextAlign = ContentAlignment.MiddleLeft,
                        Font = item.Appearance.Font ?? Font, ForeColor = item.Appearance.ForeColor.IsEmpty ? SystemColors.ControlText : item.Appearance.ForeColor,
                        BackColor = scelto ? SystemColors.GradientInactiveCaption : BackColor,
                        Bounds = new Rectangle(8, y, Width - 16, 22), Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top, Tag = link };
                    l.Click += (s, e) => PerformClick((NavBarItemLink)((Control)s).Tag);
                    Controls.Add(l);
                    y += 24;
                }
            }
            ResumeLayout();
        }

        public void SaveToStream(Stream stream) { new BinaryWriter(stream).Write((int)OptionsNavPane.NavPaneState); }
        public void RestoreFromStream(Stream stream) { if (stream.Length - stream.Position >= 4) OptionsNavPane.NavPaneState = (NavPaneState)new BinaryReader(stream).ReadInt32(); }

        public void BeginInit() { _loading++; }
        public void EndInit() { _loading--; Ridisegna(); }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>Posizioni calcolate di un gruppo: intestazione e collegamenti, uno sotto l'altro.</summary>
    public class NavGroupInfoArgs
    {
        public NavBarGroup Group { get; internal set; }
        public bool CanDrawGroupClient { get; internal set; }
        public Rectangle CaptionClientBounds { get; internal set; }
        public Rectangle ClientInfoBounds { get; internal set; }
        public Rectangle LastLinkBounds { get; internal set; }
    }

    public class NavBarViewInfo
    {
        private readonly NavBarControl _navBar;
        internal NavBarViewInfo(NavBarControl navBar) { _navBar = navBar; }

        public List<NavGroupInfoArgs> Groups { get; } = new List<NavGroupInfoArgs>();

        public void Clear() { Groups.Clear(); }

        /// <summary>Dispone i gruppi nel rettangolo: intestazione di 24 punti e 24 punti per collegamento.</summary>
        public void Calc(Rectangle bounds)
        {
            Clear();
            int y = bounds.Top;
            foreach (var g in _navBar.Groups)
            {
                var info = new NavGroupInfoArgs { Group = g, CaptionClientBounds = new Rectangle(bounds.Left, y, bounds.Width, 24), CanDrawGroupClient = g.Expanded && g.ItemLinks.Count > 0 };
                y += 24;
                if (info.CanDrawGroupClient)
                {
                    info.ClientInfoBounds = new Rectangle(bounds.Left, y, bounds.Width, 24 * g.ItemLinks.Count);
                    info.LastLinkBounds = new Rectangle(bounds.Left, info.ClientInfoBounds.Bottom - 24, bounds.Width, 24);
                    y = info.ClientInfoBounds.Bottom;
                }
                Groups.Add(info);
            }
        }
    }

    public class NavigationPaneViewInfo : NavBarViewInfo
    {
        internal NavigationPaneViewInfo(NavBarControl navBar) : base(navBar) { }
    }
}
