// Sostituisce le barre e il ribbon di DevExpress.XtraBars con ToolStrip WinForms: il ribbon mostra
// le sue pagine (intestazioni in alto) e, della pagina scelta, i gruppi con i loro comandi; la barra
// di stato mostra le sue voci. Il clic su una voce lancia ItemClick della voce e del ribbon;
// didascalia, immagine, abilitazione e visibilità cambiate dal codice si vedono subito.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }

    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph, CaptionInMenu }

    public enum BarItemLinkAlignment { Default, Left, Right }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        internal Action Changed;
        private Image _image, _largeImage;
        public Image Image { get { return _image; } set { _image = value; Changed?.Invoke(); } }
        public Image LargeImage { get { return _largeImage; } set { _largeImage = value; Changed?.Invoke(); } }
    }

    /// <summary>Comando di una barra o del ribbon.</summary>
    public partial class BarItem : Component
    {
        private string _caption = "";
        private bool _enabled = true;
        private BarItemVisibility _visibility;
        private int _imageIndex = -1, _largeImageIndex = -1;
        private readonly List<ToolStripItem> _viste = new List<ToolStripItem>();

        public BarItem() { ImageOptions.Changed = AggiornaViste; }

        public string Caption { get { return _caption; } set { _caption = value ?? ""; AggiornaViste(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; AggiornaViste(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; AggiornaViste(); } }
        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; AggiornaViste(); } }
        public int LargeImageIndex { get { return _largeImageIndex; } set { _largeImageIndex = value; AggiornaViste(); } }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public Image LargeGlyph { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; } = RibbonItemStyles.All;
        public bool CausesValidation { get; set; }
        public Keys ItemShortcut { get; set; }
        /// <summary>Suggerimento mostrato al posto della didascalia.</summary>
        public SuperToolTip SuperTip { get; set; }

        /// <summary>Il ribbon o la barra che mostra la voce.</summary>
        public RibbonControl Ribbon { get; internal set; }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { OnClick(null); }

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Ribbon?.OnItemClick(e);
        }

        public void BindCommand(Expression<Action> commandSelector, object source = null, Func<object> queryCommandParameter = null)
        {
            Mvvm.CommandBinding.Bind(this, commandSelector, source);
        }

        public void BindCommand(System.Windows.Input.ICommand command, Func<object> queryCommandParameter = null)
        {
            Mvvm.CommandBinding.Bind(this, command, queryCommandParameter);
        }

        /// <summary>Crea il ToolStripItem che mostra la voce; grande nel ribbon.</summary>
        internal ToolStripItem CreaVista(BarItemLink link, bool grande)
        {
            var vista = NuovaVista(grande);
            vista.Click += (s, e) => OnClick(link);
            vista.Tag = grande;
            _viste.RemoveAll(v => v.Owner == null);
            _viste.Add(vista);
            AggiornaVista(vista);
            return vista;
        }

        protected virtual ToolStripItem NuovaVista(bool grande)
        {
            if (InMenu) return new ToolStripMenuItem();
            var b = new ToolStripButton();
            if (grande) { b.TextImageRelation = TextImageRelation.ImageAboveText; b.ImageScaling = ToolStripItemImageScaling.None; }
            return b;
        }

        protected void AggiornaViste() { foreach (var v in _viste) AggiornaVista(v); }

        protected virtual void AggiornaVista(ToolStripItem vista)
        {
            var grande = vista.Tag is bool g && g;
            vista.Text = Caption;
            vista.ToolTipText = Hint ?? SuperTip?.ToString() ?? Caption;
            vista.Enabled = Enabled;
            vista.Visible = Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
            vista.Image = grande
                ? LargeGlyph ?? ImageCollection.GetImage(Ribbon?.LargeImages ?? Manager?.LargeImages, LargeImageIndex) ?? Glyph ?? ImageCollection.GetImage(Ribbon?.Images ?? Manager?.Images, ImageIndex)
                : Glyph ?? ImageCollection.GetImage(Ribbon?.Images ?? Manager?.Images, ImageIndex);
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool _down;

        public BarButtonStyle ButtonStyle { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool Down { get { return _down; } set { if (_down == value) return; _down = value; AggiornaViste(); DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }

        public event ItemClickEventHandler DownChanged;

        /// <summary>Con un menu, la voce apre l'elenco delle voci del menu.</summary>
        public PopupMenu DropDownControl { get; set; }

        protected override ToolStripItem NuovaVista(bool grande)
        {
            if (DropDownControl == null) return base.NuovaVista(grande);
            var b = new ToolStripDropDownButton();
            if (grande) { b.TextImageRelation = TextImageRelation.ImageAboveText; b.ImageScaling = ToolStripItemImageScaling.None; }
            b.DropDownItems.AddRange(DropDownControl.CreaVoci());
            return b;
        }

        protected internal override void OnClick(BarItemLink link)
        {
            if (Enabled && ButtonStyle == BarButtonStyle.Check) Down = !Down;
            base.OnClick(link);
        }

        protected override void AggiornaVista(ToolStripItem vista)
        {
            base.AggiornaVista(vista);
            if (vista is ToolStripButton b) b.Checked = Down;
            if (vista is ToolStripMenuItem m) m.Checked = Down;
        }
    }

    /// <summary>Testo fisso, tipicamente nella barra di stato.</summary>
    public class BarStaticItem : BarItem
    {
        public XtraEditors.TileItemAppearances ItemAppearance { get; } = new XtraEditors.TileItemAppearances();
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
        public BarItemLinkAlignment Alignment { get; set; }
        public int Width { get; set; }

        protected override ToolStripItem NuovaVista(bool grande) => new ToolStripStatusLabel();
    }

    /// <summary>Collegamento di una voce in un gruppo, barra o barra di stato.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal Action Changed;

        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); base.Add(l); return l; }

        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }

        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    /// <summary>Voci di un ribbon o di un gestore di barre, cercabili per nome.</summary>
    public class BarItems : Collection<BarItem>
    {
        internal Action<BarItem> Added;

        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);

        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); Added?.Invoke(item); }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    using DevExpress.XtraBars;

    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, Office2019, OfficeUniversal, TabletOffice }

    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { Text = text; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        private bool _enabled = true;

        /// <summary>Abilita o disabilita tutte le voci del gruppo.</summary>
        public bool Enabled { get { return _enabled; } set { _enabled = value; foreach (var l in ItemLinks) l.Item.Enabled = value; } }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        internal Action Changed;
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); item.ItemLinks.Changed = Changed; Changed?.Invoke(); }
    }

    public class RibbonPage : Component
    {
        public RibbonPage() { }
        public RibbonPage(string text) { Text = text; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        internal Action Changed;
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); item.Groups.Changed = Changed; Changed?.Invoke(); }
    }

    /// <summary>Ribbon: intestazioni delle pagine e, sotto, i comandi della pagina scelta.</summary>
    public partial class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _intestazioni = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStrip _comandi = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
        private RibbonPage _selectedPage;
        private RibbonStatusBar _statusBar;
        private bool _ricostruzioneRichiesta;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 110;
            Controls.Add(_comandi);
            Controls.Add(_intestazioni);
            Items.Added = i => { i.Ribbon = this; };
            Pages.Changed = RichiediRicostruzione;
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
        }

        public BarItems Items { get; } = new BarItems();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public BarItem ExpandCollapseItem { get; private set; }
        public int MaxItemId { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public bool ShowPageHeadersMode { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        /// <summary>Voci a destra delle intestazioni delle pagine.</summary>
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public XtraLayout.OptionsCustomizationForm OptionsCustomizationForm { get; } = new XtraLayout.OptionsCustomizationForm();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();

        public RibbonStatusBar StatusBar
        {
            get { return _statusBar; }
            set { _statusBar = value; if (value != null) value.Ribbon = this; }
        }

        public RibbonPage SelectedPage
        {
            get { return _selectedPage ?? Pages.FirstOrDefault(p => p.Visible); }
            set { _selectedPage = value; RichiediRicostruzione(); SelectedPageChanged?.Invoke(this, EventArgs.Empty); }
        }

        public event EventHandler SelectedPageChanged;

        public event ItemClickEventHandler ItemClick;

        internal void OnItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        internal void RichiediRicostruzione()
        {
            if (!IsHandleCreated || _ricostruzioneRichiesta) return;
            _ricostruzioneRichiesta = true;
            BeginInvoke((Action)Ricostruisci);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Ricostruisci();
        }

        private void Ricostruisci()
        {
            _ricostruzioneRichiesta = false;
            foreach (var item in Items) item.Ribbon = this;
            _intestazioni.Items.Clear();
            foreach (var pagina in Pages.Where(p => p.Visible))
            {
                var p = pagina;
                _intestazioni.Items.Add(new ToolStripButton(p.Text, null, (s, e) => SelectedPage = p) { Checked = p == SelectedPage });
            }
            foreach (var link in PageHeaderItemLinks)
            {
                link.Item.Ribbon = this;
                var vista = link.Item.CreaVista(link, false);
                vista.Alignment = ToolStripItemAlignment.Right;
                _intestazioni.Items.Add(vista);
            }
            _comandi.Items.Clear();
            var selezionata = SelectedPage;
            if (selezionata == null) return;
            foreach (var gruppo in selezionata.Groups.Where(g => g.Visible))
            {
                if (_comandi.Items.Count > 0) _comandi.Items.Add(new ToolStripSeparator());
                foreach (var link in gruppo.ItemLinks)
                {
                    if (link.Item.Ribbon == null) link.Item.Ribbon = this;
                    _comandi.Items.Add(link.Item.CreaVista(link, (link.Item.RibbonStyle & RibbonItemStyles.Large) != 0 || link.Item.RibbonStyle == RibbonItemStyles.Default));
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { RichiediRicostruzione(); }
    }

    /// <summary>Barra di stato del ribbon: mostra le sue voci in una StatusStrip.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            Controls.Add(_strip);
            ItemLinks.Changed = () => { if (IsHandleCreated) BeginInvoke((Action)Ricostruisci); };
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public RibbonControl Ribbon { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Ricostruisci();
        }

        private void Ricostruisci()
        {
            _strip.Items.Clear();
            foreach (var link in ItemLinks)
            {
                if (link.Item.Ribbon == null) link.Item.Ribbon = Ribbon;
                _strip.Items.Add(link.Item.CreaVista(link, false));
            }
        }
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    /// <summary>Scorciatoia da tastiera di una voce; vale come i suoi Keys.</summary>
    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public static implicit operator Keys(BarShortcut shortcut) => shortcut?.Key ?? Keys.None;
    }

    /// <summary>Bordo della form che ospita le barre di un <see cref="BarManager"/>.</summary>
    public partial class BarDockControl : Control
    {
        public BarDockControl() { Size = new Size(0, 0); }
        public BarManager Manager { get; set; }
    }

    /// <summary>Gestore delle barre e dei menu di una form: tiene le voci.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public BarItems Items { get; } = new BarItems();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public void BeginInit() { }
        public void EndInit() { CostruisciBarre(); }
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    /// <summary>Menu a comparsa con le voci di LinksPersistInfo; il clic su una voce lancia il suo ItemClick.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public Ribbon.RibbonControl Ribbon { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            menu.Items.AddRange(CreaVoci());
            menu.Show(screenPoint);
        }

        /// <summary>Le voci di LinksPersistInfo e di ItemLinks, con i separatori dei gruppi.</summary>
        internal ToolStripItem[] CreaVoci()
        {
            var voci = new List<ToolStripItem>();
            foreach (var l in LinksPersistInfo.Select(p => new BarItemLink(p.Item) { BeginGroup = p.BeginGroup }).Concat(ItemLinks))
            {
                if (l.BeginGroup && voci.Count > 0) voci.Add(new ToolStripSeparator());
                voci.Add(l.Item.CreaVista(l, false));
            }
            return voci.ToArray();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(Form alertForm) { AlertForm = alertForm; }
        public Form AlertForm { get; private set; }
    }

    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(Form alertForm) { AlertForm = alertForm; }
        public Form AlertForm { get; private set; }
    }

    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    /// <summary>Avviso in una piccola finestra in basso a destra dello schermo, chiusa dopo AutoFormDelay millisecondi.</summary>
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public int AutoFormDelay { get; set; } = 7000;
        public bool AllowHtmlText { get; set; }

        public event AlertClickEventHandler AlertClick;
        public event AlertFormEventHandler BeforeFormShow;

        public void Show(Form owner, string caption, string text)
        {
            var form = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, Text = caption, StartPosition = FormStartPosition.Manual, Size = new Size(300, 100) };
            var testo = new Label { Dock = DockStyle.Fill, Text = AllowHtmlText ? System.Text.RegularExpressions.Regex.Replace(text ?? "", "<[^>]*>", "") : text };
            testo.Click += (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs(form));
            form.Controls.Add(testo);
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
            var area = Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Right - form.Width, area.Bottom - form.Height);
            var timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Dispose(); form.Close(); };
            form.Show(owner);
            timer.Start();
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }
}
