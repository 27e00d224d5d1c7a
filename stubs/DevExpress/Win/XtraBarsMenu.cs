// Sostituisce le barre classiche di DevExpress.XtraBars (menu principale, barre degli strumenti,
// sottomenu, editor nelle barre) con MenuStrip e ToolStrip WinForms: quando il suo bordo
// (BarDockControl) è creato, il gestore vi mette le barre nell'ordine di riga e colonna, ciascuna con
// i collegamenti di LinksPersistInfo (didascalia del collegamento, se data, e separatori dei gruppi);
// un sottomenu apre le sue voci, un editor mostra il controllo del suo RepositoryItem.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    [Flags]
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    [Flags]
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }

    public partial class BarItem
    {
        /// <summary>Il gestore di barre che tiene la voce (le immagini per indice vengono da lui).</summary>
        public BarManager Manager { get; internal set; }

        /// <summary>Vero mentre si creano le voci di un menu a discesa.</summary>
        [ThreadStatic] internal static bool InMenu;

        /// <summary>Chiude il sottomenu al clic (i menu WinForms lo fanno sempre).</summary>
        public bool CloseSubMenuOnClick { get; set; } = true;

        /// <summary>Fra BeginUpdate ed EndUpdate i cambi di valore non sollevano eventi.</summary>
        protected int aggiornamenti;

        public void BeginUpdate() { aggiornamenti++; }
        public void EndUpdate() { if (aggiornamenti > 0) aggiornamenti--; AggiornaViste(); }
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption) : this(item) { UserDefines = userDefines; Caption = caption; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item) { UserDefines = userDefines; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup) : this(userDefines, item, caption) { BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width)
            : this(userDefines, item, caption, beginGroup) { Visible = visible; MostRecentlyUsed = mostRecentlyUsed; Width = width; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefines, item, caption, beginGroup, visible, mostRecentlyUsed, width) { Glyph = glyph; PaintStyle = paintStyle; }

        public BarLinkUserDefines UserDefines { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool MostRecentlyUsed { get; set; } = true;
        public int Width { get; set; }
        public Image Glyph { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }

        /// <summary>Crea la vista del collegamento; nei menu a discesa una voce di menu.</summary>
        internal ToolStripItem CreaVista(bool menu)
        {
            bool prima = BarItem.InMenu;
            BarItem.InMenu = menu;
            try
            {
                var vista = Item.CreaVista(new BarItemLink(Item) { BeginGroup = BeginGroup }, false);
                if ((UserDefines & BarLinkUserDefines.Caption) != 0 && Caption != null) vista.Text = Caption;
                if (Width > 0) vista.Width = Width; // larghezza del collegamento, se data, anche senza il flag Width
                if (!Visible) vista.Visible = false;
                return vista;
            }
            finally { BarItem.InMenu = prima; }
        }

        internal static ToolStripItem[] CreaViste(IEnumerable<LinkPersistInfo> links, bool menu)
        {
            var viste = new List<ToolStripItem>();
            foreach (var l in links)
            {
                if (l.BeginGroup && viste.Count > 0) viste.Add(new ToolStripSeparator());
                viste.Add(l.CreaVista(menu));
            }
            return viste.ToArray();
        }
    }

    /// <summary>Collegamenti di una barra o di un sottomenu; ogni aggiunta compare anche in ItemLinks.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        internal BarItemLinkCollection Links;

        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            Links?.Add(item.Item, item.BeginGroup);
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowRename { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool RotateWhenVertical { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    /// <summary>Barra (menu principale o barra degli strumenti) di un gestore di barre.</summary>
    public class Bar : Component
    {
        public Bar() { LinksPersistInfo.Links = ItemLinks; }
        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool Visible { get; set; } = true;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public void BeginUpdate() { }
        public void EndUpdate() { }

        /// <summary>La striscia che mostra la barra: un MenuStrip per il menu principale.</summary>
        internal ToolStrip CreaStriscia(bool menuPrincipale)
        {
            ToolStrip striscia = menuPrincipale ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            striscia.Text = Text;
            var presenti = new HashSet<BarItem>(ItemLinks.Select(l => l.Item));
            striscia.Items.AddRange(LinkPersistInfo.CreaViste(LinksPersistInfo.Where(l => presenti.Contains(l.Item)), false));
            if (DockStyle == BarDockStyle.Left || DockStyle == BarDockStyle.Right)
                striscia.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            return striscia;
        }
    }

    public class Bars : Collection<Bar>
    {
        internal BarManager Manager;

        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);

        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }

        protected override void InsertItem(int index, Bar item) { base.InsertItem(index, item); item.Manager = Manager; }
    }

    public partial class BarManager
    {
        private Bars _bars;

        public Bars Bars => _bars ?? (_bars = new Bars { Manager = this });
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public BarAndDockingController Controller { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public object LargeImages { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ToolTipController ToolTipController { get; set; }

        /// <summary>Mette le barre nei bordi della form (quelli già creati; gli altri alla creazione).</summary>
        internal void CostruisciBarre()
        {
            foreach (var item in Items) item.Manager = this;
            foreach (var bordo in DockControls)
            {
                bordo.Manager = this;
                if (bordo.IsHandleCreated) bordo.Ricostruisci();
            }
        }

        internal IEnumerable<Bar> BarreDi(DockStyle lato)
        {
            return Bars.Where(b => b.Visible && (int)b.DockStyle == (lato == System.Windows.Forms.DockStyle.Left ? 1 : lato == System.Windows.Forms.DockStyle.Top ? 2 : lato == System.Windows.Forms.DockStyle.Right ? 3 : lato == System.Windows.Forms.DockStyle.Bottom ? 4 : -1))
                       .OrderBy(b => b.DockRow).ThenBy(b => b.DockCol);
        }
    }

    public partial class BarDockControl
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Ricostruisci();
        }

        /// <summary>Sostituisce le strisce con quelle delle barre di questo lato.</summary>
        internal void Ricostruisci()
        {
            if (Manager == null) return;
            foreach (Bar bar in Manager.Bars) foreach (var item in bar.ItemLinks.Select(l => l.Item)) item.Manager = item.Manager ?? Manager;
            SuspendLayout();
            Controls.Clear();
            int spessore = 0;
            foreach (var bar in Manager.BarreDi(Dock).Reverse())
            {
                var striscia = bar.CreaStriscia(bar == Manager.MainMenu);
                striscia.Dock = Dock;
                Controls.Add(striscia);
                spessore += Dock == DockStyle.Left || Dock == DockStyle.Right ? striscia.PreferredSize.Width : striscia.PreferredSize.Height;
            }
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = spessore; else Height = spessore;
            ResumeLayout(true);
        }
    }

    /// <summary>Voce che apre un sottomenu con le voci di LinksPersistInfo.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo.Links = ItemLinks; }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        protected override ToolStripItem NuovaVista(bool grande)
        {
            ToolStripDropDownItem voce = InMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton { ShowDropDownArrow = false };
            var presenti = new HashSet<BarItem>(ItemLinks.Select(l => l.Item));
            voce.DropDownItems.AddRange(LinkPersistInfo.CreaViste(LinksPersistInfo.Where(l => presenti.Contains(l.Item)), true));
            return voce;
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool _checked;

        public bool Checked { get { return _checked; } set { if (_checked == value) return; _checked = value; AggiornaViste(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }

        public event ItemClickEventHandler CheckedChanged;

        protected internal override void OnClick(BarItemLink link)
        {
            if (Enabled) Checked = !Checked;
            base.OnClick(link);
        }

        protected override void AggiornaVista(ToolStripItem vista)
        {
            base.AggiornaVista(vista);
            if (vista is ToolStripButton b) b.Checked = Checked;
            if (vista is ToolStripMenuItem m) m.Checked = Checked;
        }
    }

    /// <summary>Elenco delle barre (scelta delle barre visibili): qui una voce senza elenco.</summary>
    public class BarToolbarsListItem : BarItem { }

    /// <summary>Editor (il controllo del suo RepositoryItem) dentro una barra.</summary>
    public class BarEditItem : BarItem
    {
        private object _editValue;

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                foreach (var editor in _editori) editor.EditValue = value;
                if (aggiornamenti == 0) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        private readonly List<BaseEdit> _editori = new List<BaseEdit>();

        protected override ToolStripItem NuovaVista(bool grande)
        {
            var editor = CreaEditor(Edit);
            editor.Width = Width;
            editor.EditValue = _editValue;
            editor.EditValueChanged += (s, e) => EditValue = editor.EditValue;
            _editori.Add(editor);
            return new ToolStripControlHost(editor) { AutoSize = false, Width = Width, Height = 22 };
        }

        protected override void AggiornaVista(ToolStripItem vista)
        {
            vista.Enabled = Enabled;
            vista.Visible = Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
            vista.ToolTipText = Hint ?? SuperTip?.ToString() ?? Caption;
        }

        /// <summary>L'editor che corrisponde al RepositoryItem, con i suoi elementi.</summary>
        private static BaseEdit CreaEditor(RepositoryItem edit)
        {
            if (edit is RepositoryItemImageComboBox ic)
            {
                var e = new ImageComboBoxEdit();
                e.Properties.Items.AddRange(ic.Items.ToArray());
                return e;
            }
            if (edit is RepositoryItemCheckedComboBoxEdit cc)
            {
                var e = new CheckedComboBoxEdit();
                e.Properties.Items.AddRange(cc.Items.ToArray());
                return e;
            }
            if (edit is RepositoryItemComboBox c)
            {
                var e = new ComboBoxEdit();
                e.Properties.Items.AddRange(c.Items.ToArray());
                return e;
            }
            if (edit is RepositoryItemSpinEdit) return new SpinEdit();
            if (edit is RepositoryItemDateEdit) return new DateEdit();
            if (edit is RepositoryItemCheckEdit) return new CheckEdit();
            return new TextEdit();
        }
    }

    public class BarAndDockingControllerPropertiesBar
    {
        public bool AllowLinkLighting { get; set; } = true;
        public Size DefaultGlyphSize { get; set; } = new Size(16, 16);
        public Size DefaultLargeGlyphSize { get; set; } = new Size(32, 32);
    }

    /// <summary>Impostazioni comuni delle barre: qui solo conservate.</summary>
    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarAndDockingControllerPropertiesBar PropertiesBar { get; } = new BarAndDockingControllerPropertiesBar();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars
{
    public partial class BarItem
    {
        /// <summary>Larghezza della voce piccola con testo: qui solo conservata.</summary>
        public int SmallWithTextWidth { get; set; }
    }
}
