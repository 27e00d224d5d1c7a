// Sostituisce il layout di DevExpress.XtraLayout: il LayoutControl dispone i controlli dei suoi
// elementi secondo le posizioni e le dimensioni date nel designer, adattandole alla larghezza
// disponibile (in proporzione) e all'altezza (chi sta sotto un elemento che cambia altezza si sposta,
// l'ultimo elemento di ogni colonna si allunga fino al fondo del gruppo, tranne un editor a una riga,
// che resta alto quanto è, in cima al suo elemento anche se l'elemento è più alto o più basso; se gli
// elementi non entrano nemmeno alla loro altezza minima, il layout scorre). Disegna le didascalie degli
// elementi, i bordi e i titoli dei gruppi e le intestazioni dei gruppi a schede, dove un clic sceglie
// la scheda; mostra solo i controlli della scheda scelta.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    /// <summary>Margini interni di un elemento, nell'ordine sinistro, destro, alto, basso.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, UseDefault }

    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, UseDefault }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowLayoutTreeView { get; set; } = true;
        public Icon FormIcon { get; set; }
    }

    public class OptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; }
        public bool AllowItemSkinning { get; set; }
        public bool DrawItemBorders { get; set; }
    }

    /// <summary>Elemento del layout: posizione e dimensioni nel gruppo, didascalia, visibilità.</summary>
    public abstract partial class BaseLayoutItem : Component, ISupportInitialize
    {
        private string _text = "";
        private bool _textVisible = true;
        private LayoutVisibility _visibility;
        private Utils.Padding? _padding;

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public string Text { get { return _text; } set { _text = value ?? ""; Owner?.Aggiorna(); } }
        public bool TextVisible { get { return _textVisible; } set { _textVisible = value; Owner?.Aggiorna(); } }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public Utils.Padding Padding { get { return _padding ?? PaddingPredefinito; } set { _padding = value; } }
        public Utils.Padding Spacing { get; set; }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool AllowHtmlStringInCaption { get; set; }
        public bool Enabled { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public object Tag { get; set; }

        public LayoutVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; Owner?.Aggiorna(); }
        }

        public bool Visible => Visibility != LayoutVisibility.Never && Visibility != LayoutVisibility.OnlyInCustomization;

        public LayoutControl Owner { get; internal set; }

        public LayoutControlGroup Parent { get; internal set; }

        protected virtual Utils.Padding PaddingPredefinito => new Utils.Padding(2);

        public void RestoreFromCustomization() { Visibility = LayoutVisibility.Always; }

        public void HideToCustomization() { Visibility = LayoutVisibility.Never; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Elemento che contiene un controllo, con la didascalia accanto o sopra.</summary>
    public partial class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;

        public LayoutControlItem() { }

        public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; layoutControl?.Controls.Add(control); }

        public Control Control { get { return _control; } set { _control = value; AltezzaPropria = value?.Height ?? 0; } }

        /// <summary>L'altezza del controllo quando fu dato all'elemento (quella del designer).</summary>
        internal int AltezzaPropria { get; private set; }

        public bool ContentVisible { get; set; } = true;
    }

    public partial class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    public class SimpleLabelItem : BaseLayoutItem { }

    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator() { TextVisible = false; }
    }

    public class SplitterItem : BaseLayoutItem
    {
        public SplitterItem() { TextVisible = false; }
    }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        internal Action Changed;

        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }

        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
    }

    /// <summary>Gruppo di elementi, con o senza bordo e titolo.</summary>
    public partial class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup() { Items.Changed = () => Owner?.Aggiorna(); }

        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; } = true;
        public bool AllowDrawBackground { get; set; } = true;
        public new TextAlignModeGroup TextAlignMode { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();

        /// <summary>Scheda di un <see cref="TabbedControlGroup"/>: senza bordo, il titolo è nell'intestazione.</summary>
        internal bool Scheda { get; set; }

        internal bool ConBordi => GroupBordersVisible && !Scheda;

        protected override Utils.Padding PaddingPredefinito =>
            ConBordi ? new Utils.Padding(5) : !Scheda && (Parent == null || EnableIndentsWithoutBorders == DefaultBoolean.True) ? new Utils.Padding(10) : new Utils.Padding(0);

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, Control = control };
            Items.Add(item);
            Owner?.Controls.Add(control);
            return item;
        }

        public void AddItem(BaseLayoutItem item) { Items.Add(item); }
    }

    public class TabPageCollection : Collection<LayoutControlGroup>
    {
        internal Action Changed;

        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages) Add((LayoutControlGroup)p); }

        protected override void InsertItem(int index, LayoutControlGroup item) { item.Scheda = true; base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
    }

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutControlGroup page, LayoutControlGroup prevPage) { Page = page; PrevPage = prevPage; }
        public LayoutControlGroup Page { get; private set; }
        public LayoutControlGroup PrevPage { get; private set; }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    /// <summary>Gruppi a schede: si vede la scheda scelta.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        private int _selectedIndex;

        public TabbedControlGroup() { TabPages.Changed = () => Owner?.Aggiorna(); }

        public TabPageCollection TabPages { get; } = new TabPageCollection();
        public DefaultBoolean ShowTabHeader { get; set; }

        public void BeginUpdate() { Owner?.BeginUpdate(); }

        public void EndUpdate() { Owner?.EndUpdate(); }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }

        public int SelectedTabPageIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (value == _selectedIndex) return;
                var precedente = SelectedTabPage;
                _selectedIndex = value;
                Owner?.Aggiorna();
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(SelectedTabPage, precedente));
            }
        }

        public LayoutControlGroup SelectedTabPage
        {
            get { return _selectedIndex >= 0 && _selectedIndex < TabPages.Count ? TabPages[_selectedIndex] : null; }
            set { var i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        internal bool ConIntestazioni => ShowTabHeader != DefaultBoolean.False;
    }

    /// <summary>Contenitore che dispone i controlli secondo l'albero di elementi di <see cref="Root"/>.</summary>
    public partial class LayoutControl : ContainerControl, ISupportInitialize, XtraEditors.IStyleController
    {
        private const int AltezzaTitolo = 22;
        private readonly List<Action<Graphics>> _disegni = new List<Action<Graphics>>();
        private readonly List<KeyValuePair<Rectangle, Action>> _clic = new List<KeyValuePair<Rectangle, Action>>();
        private LayoutControlGroup _root;
        private int _aggiornamenti;
        private Point _scorrimento;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
        }

        public LayoutControlGroup Root
        {
            get { return _root; }
            set { _root = value; Aggiorna(); }
        }

        public LayoutItemCollection HiddenItems { get; } = new LayoutItemCollection();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsView OptionsView { get; } = new OptionsView();
        public bool AllowCustomizationMenu { get; set; } = true;

        /// <summary>La disposizione si legge dal designer: qui non si salva né si ripristina.</summary>
        public void SaveLayoutToStream(System.IO.Stream stream) { }
        public void RestoreLayoutFromStream(System.IO.Stream stream) { }

        public void BeginUpdate() { _aggiornamenti++; }

        public void EndUpdate() { if (_aggiornamenti > 0) _aggiornamenti--; Aggiorna(); }

        public void BeginInit() { }
        public void EndInit() { Aggiorna(); }

        public void HideItem(BaseLayoutItem item) { item.Visibility = LayoutVisibility.Never; }

        internal void Aggiorna()
        {
            if (_aggiornamenti > 0) return;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (_root == null || _aggiornamenti > 0) return;
            _disegni.Clear();
            _clic.Clear();
            var visibili = new HashSet<Control>();
            // Se gli elementi non entrano nemmeno alla loro altezza minima, il layout scorre in verticale.
            var minima = AltezzaMinima(_root);
            var scorre = minima > ClientSize.Height;
            if (AutoScroll != scorre) AutoScroll = scorre;
            AutoScrollMinSize = scorre ? new Size(0, minima) : Size.Empty;
            _scorrimento = AutoScrollPosition;
            // (la barra di scorrimento sta dentro l'area del controllo: gli elementi le lasciano la sua larghezza)
            Disponi(_root, null, new Rectangle(0, 0, ClientSize.Width - (scorre ? SystemInformation.VerticalScrollBarWidth : 0), Math.Max(ClientSize.Height, minima)), visibili);
            foreach (var item in Tutti(_root).Concat(HiddenItems).OfType<LayoutControlItem>())
                if (item.Control != null && !visibili.Contains(item.Control)) item.Control.Visible = false;
            Invalidate();
        }

        private static IEnumerable<BaseLayoutItem> Tutti(BaseLayoutItem item)
        {
            yield return item;
            var figli = item is LayoutControlGroup g ? g.Items : item is TabbedControlGroup t ? t.TabPages.Cast<BaseLayoutItem>() : Enumerable.Empty<BaseLayoutItem>();
            foreach (var f in figli.ToList())
                foreach (var d in Tutti(f)) yield return d;
        }

        /// <summary>Dispone l'elemento nell'area data (coordinate del LayoutControl).</summary>
        private void Disponi(BaseLayoutItem item, LayoutControlGroup padre, Rectangle area, HashSet<Control> visibili)
        {
            item.Owner = this;
            item.Parent = padre;
            if (item is LayoutControlGroup gruppo) DisponiGruppo(gruppo, area, visibili);
            else if (item is TabbedControlGroup schede) DisponiSchede(schede, area, visibili);
            else if (item is LayoutControlItem lci) DisponiControllo(lci, area, visibili);
            else if (item is SimpleLabelItem && item.TextVisible)
                AggiungiTesto(item.Text, area, item.AppearanceItemCaption.TextOptions.HAlignment);
            else if (item is SimpleSeparator)
                _disegni.Add(g => g.DrawLine(SystemPens.ControlDark, area.Left, area.Top + area.Height / 2, area.Right, area.Top + area.Height / 2));
        }

        private void DisponiGruppo(LayoutControlGroup gruppo, Rectangle area, HashSet<Control> visibili)
        {
            var interno = area;
            if (gruppo.ConBordi)
            {
                var titolo = gruppo.TextVisible ? AltezzaTitolo : 0;
                var bordo = area;
                _disegni.Add(g =>
                {
                    g.DrawRectangle(SystemPens.ControlDark, bordo.X, bordo.Y, bordo.Width - 1, bordo.Height - 1);
                    if (titolo == 0) return;
                    g.FillRectangle(SystemBrushes.ControlLight, bordo.X + 1, bordo.Y + 1, bordo.Width - 2, titolo - 1);
                    TextRenderer.DrawText(g, gruppo.Text, Font, new Rectangle(bordo.X + 5, bordo.Y, bordo.Width - 10, titolo), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                });
                interno = new Rectangle(area.X + 1, area.Y + 1 + titolo, area.Width - 2, area.Height - 2 - titolo);
            }
            var p = gruppo.Padding;
            interno = new Rectangle(interno.X + p.Left, interno.Y + p.Top, Math.Max(0, interno.Width - p.Left - p.Right), Math.Max(0, interno.Height - p.Top - p.Bottom));
            var elementi = gruppo.Items.Where(i => i.Visible).Distinct().ToList();
            if (elementi.Count == 0) { NascondiTutti(gruppo); return; }
            var su = Sopra(elementi);
            var larghezza = Math.Max(1, elementi.Max(i => i.Location.X + i.Size.Width));
            var altezza = Math.Max(1, elementi.Max(i => su[i] + i.Size.Height));
            var scala = (double)interno.Width / larghezza;
            var tagli = Tagli(elementi, su, altezza - interno.Height);
            Func<int, int> tagliato = y => tagli.Where(t => t.Key <= y).Sum(t => t.Value);
            var extra = interno.Height - altezza + tagliato(altezza);
            foreach (var e in elementi)
            {
                var x = interno.X + (int)Math.Round(e.Location.X * scala);
                var destra = interno.X + (int)Math.Round((e.Location.X + e.Size.Width) * scala);
                var y = su[e];
                var fondo = y + e.Size.Height >= altezza;
                var h = e.Size.Height - tagliato(y + e.Size.Height) + tagliato(y);
                y -= tagliato(y);
                // L'ultimo elemento di ogni colonna scende fino al fondo del gruppo, se non è un editor a una riga.
                if (!UnaRiga(e) && !elementi.Any(s => s.Location.Y > e.Location.Y && Affiancati(s, e))) h = Math.Max(0, altezza - tagliato(altezza) + extra - y);
                // Un elemento con dimensioni vincolate (Custom) resta fra la minima e la massima; se tocca il fondo (e non
                // occupa da solo tutta la colonna) vi resta.
                if (e.SizeConstraintsType == SizeConstraintsType.Custom)
                {
                    var vincolata = Math.Max(e.MinSize.Height, e.MaxSize.Height > 0 ? Math.Min(h, e.MaxSize.Height) : h);
                    if (fondo && su[e] > 0) y += h - vincolata;
                    h = vincolata;
                }
                Disponi(e, gruppo, new Rectangle(x, interno.Y + y, destra - x, h), visibili);
            }
        }

        /// <summary>Un editor a una riga (testo, pulsanti, date, elenchi, numeri, caselle) resta alto quanto è.</summary>
        private static bool UnaRiga(BaseLayoutItem item) =>
            item is LayoutControlItem lci && lci.Control is XtraEditors.BaseEdit b && b.Properties.AutoHeight && !(b is XtraEditors.MemoEdit || b is XtraEditors.RadioGroup || b is XtraEditors.PictureEdit);

        private static bool Affiancati(BaseLayoutItem a, BaseLayoutItem b) =>
            a.Location.X < b.Location.X + b.Size.Width && b.Location.X < a.Location.X + a.Size.Width;

        /// <summary>
        /// Il lato alto di ogni elemento: sotto gli elementi che gli stanno sopra nella stessa colonna, con le altezze di
        /// adesso; così chi sta sotto un elemento allungato o accorciato dal programma scende o sale, e le fasce lasciate
        /// vuote dagli elementi nascosti si chiudono.
        /// </summary>
        private static Dictionary<BaseLayoutItem, int> Sopra(List<BaseLayoutItem> elementi)
        {
            var su = new Dictionary<BaseLayoutItem, int>();
            foreach (var e in elementi.OrderBy(i => i.Location.Y))
                su[e] = elementi.Where(s => s.Location.Y < e.Location.Y && Affiancati(s, e)).Select(s => su[s] + s.Size.Height).DefaultIfEmpty(0).Max();
            return su;
        }

        /// <summary>
        /// L'altezza da togliere, fascia per fascia dal basso, agli elementi che possono restringersi (spazi vuoti, elementi
        /// alti fino alla loro minima, gruppi fino a quella del contenuto): gli elementi fissi restano interi.
        /// </summary>
        private Dictionary<int, int> Tagli(List<BaseLayoutItem> elementi, Dictionary<BaseLayoutItem, int> su, int manca)
        {
            var residuo = elementi.ToDictionary(e => e, e => Math.Max(0, e.Size.Height - AltezzaMinima(e)));
            var bordi = elementi.SelectMany(e => new[] { su[e], su[e] + e.Size.Height }).Distinct().OrderByDescending(b => b).ToList();
            var tagli = new Dictionary<int, int>();
            for (int i = 1; i < bordi.Count && manca > 0; i++)
            {
                var nella = elementi.Where(e => su[e] < bordi[i - 1] && su[e] + e.Size.Height > bordi[i]).ToList();
                var taglio = Math.Min(manca, nella.Select(e => residuo[e]).DefaultIfEmpty(0).Concat(new[] { bordi[i - 1] - bordi[i] }).Min());
                foreach (var e in nella) residuo[e] -= taglio;
                tagli[bordi[i - 1]] = taglio;
                manca -= taglio;
            }
            return tagli;
        }

        /// <summary>
        /// L'altezza sotto la quale l'elemento non si stringe: la minima data (Custom); quella del contenuto per i gruppi;
        /// nessuna per gli spazi vuoti e i separatori; per gli altri la loro altezza, fino a un massimo di 80 (una griglia o
        /// un elenco alti si stringono, un editor o una casella no).
        /// </summary>
        private int AltezzaMinima(BaseLayoutItem item)
        {
            if (item.SizeConstraintsType == SizeConstraintsType.Custom && item.MinSize.Height > 0) return item.MinSize.Height;
            if (item is LayoutControlGroup gruppo)
            {
                var elementi = gruppo.Items.Where(i => i.Visible).Distinct().ToList();
                var su = Sopra(elementi);
                var altezza = elementi.Select(i => su[i] + i.Size.Height).DefaultIfEmpty(0).Max();
                var cornice = (gruppo.ConBordi ? 2 + (gruppo.TextVisible ? AltezzaTitolo : 0) : 0) + gruppo.Padding.Top + gruppo.Padding.Bottom;
                return cornice + (elementi.Count == 0 ? 0 : altezza - Tagli(elementi, su, int.MaxValue).Values.Sum());
            }
            if (item is TabbedControlGroup schede)
                return (schede.ConIntestazioni ? AltezzaTitolo : 0) + 6 + (schede.SelectedTabPage != null ? AltezzaMinima(schede.SelectedTabPage) : 0);
            if (item is SimpleSeparator || item is SplitterItem || (item is LayoutControlItem lci && lci.Control == null)) return item.MinSize.Height;
            return Math.Min(item.Size.Height, Math.Max(item.MinSize.Height, 80));
        }

        private void DisponiSchede(TabbedControlGroup schede, Rectangle area, HashSet<Control> visibili)
        {
            var intestazione = schede.ConIntestazioni ? AltezzaTitolo : 0;
            if (intestazione > 0)
            {
                var x = area.X;
                for (var i = 0; i < schede.TabPages.Count; i++)
                {
                    var pagina = schede.TabPages[i];
                    if (!pagina.Visible) continue;
                    var indice = i;
                    var r = new Rectangle(x, area.Y, TextRenderer.MeasureText(pagina.Text, Font).Width + 16, intestazione);
                    var scelta = i == schede.SelectedTabPageIndex;
                    _disegni.Add(g =>
                    {
                        g.FillRectangle(scelta ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
                        g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                        TextRenderer.DrawText(g, pagina.Text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    });
                    _clic.Add(new KeyValuePair<Rectangle, Action>(r, () => schede.SelectedTabPageIndex = indice));
                    x += r.Width;
                }
            }
            var corpo = new Rectangle(area.X, area.Y + intestazione, area.Width, area.Height - intestazione);
            _disegni.Add(g => g.DrawRectangle(SystemPens.ControlDark, corpo.X, corpo.Y, corpo.Width - 1, corpo.Height - 1));
            var interno = new Rectangle(corpo.X + 3, corpo.Y + 3, Math.Max(0, corpo.Width - 6), Math.Max(0, corpo.Height - 6));
            for (var i = 0; i < schede.TabPages.Count; i++)
            {
                var pagina = schede.TabPages[i];
                pagina.Owner = this;
                if (i == schede.SelectedTabPageIndex) Disponi(pagina, null, interno, visibili);
                else NascondiTutti(pagina);
            }
        }

        private void NascondiTutti(BaseLayoutItem item)
        {
            foreach (var i in Tutti(item))
            {
                i.Owner = this;
                if (i is LayoutControlItem lci && lci.Control != null) lci.Control.Visible = false;
            }
        }

        private void DisponiControllo(LayoutControlItem item, Rectangle area, HashSet<Control> visibili)
        {
            // Lo spazio esterno (Spacing) e poi il margine interno (Padding) dell'elemento.
            var p = item.Padding;
            var s = item.Spacing;
            var r = new Rectangle(area.X + s.Left + p.Left, area.Y + s.Top + p.Top, Math.Max(0, area.Width - s.Left - s.Right - p.Left - p.Right), Math.Max(0, area.Height - s.Top - s.Bottom - p.Top - p.Bottom));
            // Un editor a una riga resta alto quanto era quando fu dato all'elemento, in cima all'elemento (sotto la
            // didascalia o accanto, alta come lui), anche se l'elemento è più alto o più basso.
            var c = item.Control;
            var riga = UnaRiga(item) ? item.AltezzaPropria : -1;
            if (riga >= 0 && item.TextLocation != Locations.Top) r.Height = riga;
            if (item.TextVisible && item.Text.Length > 0)
            {
                var misura = item.TextSize.Width > 0 ? item.TextSize : TextRenderer.MeasureText(item.Text, Font);
                var distanza = item.TextToControlDistance;
                Rectangle testo;
                if (item.TextLocation == Locations.Top)
                {
                    testo = new Rectangle(r.X, r.Y, r.Width, misura.Height);
                    r = new Rectangle(r.X, r.Y + misura.Height + distanza, r.Width, Math.Max(0, r.Height - misura.Height - distanza));
                }
                else
                {
                    testo = new Rectangle(r.X, r.Y, misura.Width, r.Height);
                    r = new Rectangle(r.X + misura.Width + distanza, r.Y, Math.Max(0, r.Width - misura.Width - distanza), r.Height);
                }
                AggiungiTesto(item.Text, testo, item.AppearanceItemCaption.TextOptions.HAlignment);
            }
            if (riga >= 0) r.Height = riga;
            if (c == null) return;
            if (c.Parent != this) Controls.Add(c);
            c.Dock = DockStyle.None;
            c.Bounds = new Rectangle(r.X + _scorrimento.X, r.Y + _scorrimento.Y, r.Width, r.Height);
            c.Visible = item.ContentVisible;
            if (c.Visible) visibili.Add(c);
        }

        private void AggiungiTesto(string testo, Rectangle r, HorzAlignment allineamento)
        {
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                (allineamento == HorzAlignment.Far ? TextFormatFlags.Right : allineamento == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            if (r.Height > 2 * Font.Height) { r.Height = Font.Height + 4; }
            _disegni.Add(g => TextRenderer.DrawText(g, testo.Replace("&", ""), Font, r, ForeColor, flags));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (var d in _disegni.ToList()) d(e.Graphics);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var c in _clic.ToList())
                if (c.Key.Contains(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y)) { c.Value(); break; }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    /// <summary>Layout i cui editor sono legati a DataSource (i collegamenti li crea il designer con DataBindings).</summary>
    public class DataLayoutControl : XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
    }
}
