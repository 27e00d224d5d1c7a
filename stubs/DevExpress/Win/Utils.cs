// Sostituisce i tipi di appoggio DevExpress.Utils (aspetto, formati, allineamenti, raccolte di
// immagini, menu contestuali) usati dai controlli della suite. L'aspetto è conservato e, dove un
// controllo sostitutivo lo sa applicare (colori, font, allineamento, formato), applicato.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum Locations { Default, Left, Top, Right, Bottom }

    /// <summary>Formato di visualizzazione di un valore (stringa di formato .NET).</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";

        public FormatType FormatType { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return f.ToString(FormatString, null);
            return Convert.ToString(value);
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }

        public VertAlignment VAlignment { get; set; }

        public WordWrap WordWrap { get; set; }

        public Trimming Trimming { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        /// <summary>Font predefinito dei controlli.</summary>
        public static Font DefaultFont { get; set; }

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        private Color _foreColor;
        private Font _font;
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BorderColor { get; set; }
        public Font Font { get { return _font; } set { _font = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Lanciato quando cambiano il colore o il carattere del testo, perché il controllo si ridisegni.</summary>
        internal event EventHandler Changed;
    }

    public partial class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    /// <summary>Suggerimento di un comando: le righe di testo delle sue voci.</summary>
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();

        public void Setup(SuperToolTipSetupArgs args) { Items.Clear(); Items.Add(args.Title); Items.Add(args.Contents); }

        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
    }

    /// <summary>Contenuto serializzato di una <see cref="ImageCollection"/> nelle risorse.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    /// <summary>Immagini di una raccolta, con la chiave di ciascuna.</summary>
    public class Images : Collection<Image>
    {
        private readonly Dictionary<int, string> _keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string key) { _keys[index] = key; }

        public Image this[string key]
        {
            get
            {
                foreach (var k in _keys) if (k.Value == key && k.Key < Count) return this[k.Key];
                return null;
            }
        }

        public void AddRange(IEnumerable<Image> images) { foreach (var i in images) Add(i); }
    }

    /// <summary>Raccolta di immagini indicizzata, usata da editor, griglie e barre.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }

        public ImageCollection(IContainer container) { container?.Add(this); }

        public Images Images { get; } = new Images();

        public Size ImageSize { get; set; } = new Size(16, 16);

        public ImageCollectionStreamer ImageStream
        {
            get { var s = new ImageCollectionStreamer(); s.Images.AddRange(Images); return s; }
            set { if (value != null) Images.AddRange(value.Images); }
        }

        public void InsertImage(Image image, string name, Type resourceType, int index, string resourceName) { InsertImage(image, name, resourceType, index); }

        public void InsertImage(Image image, string name, Type resourceType, int index)
        {
            Images.Insert(Math.Min(index, Images.Count), image);
            Images.SetKeyName(Math.Min(index, Images.Count - 1), name);
        }

        public void AddImage(Image image) { Images.Add(image); }

        public static Image GetImage(object images, int index)
        {
            var list = images is ImageCollection c ? c.Images : null;
            if (list != null) return index >= 0 && index < list.Count ? list[index] : null;
            var il = images as System.Windows.Forms.ImageList;
            return il != null && index >= 0 && index < il.Images.Count ? il.Images[index] : null;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }

        public DXMenuItem(string caption, EventHandler click = null)
        {
            Caption = caption;
            if (click != null) Click += click;
        }

        public string Caption { get; set; }

        public bool Visible { get; set; } = true;

        public bool Enabled { get; set; } = true;

        public bool BeginGroup { get; set; }

        public object Tag { get; set; }

        public event EventHandler Click;

        internal void OnClick() { Click?.Invoke(this, EventArgs.Empty); }

        /// <summary>Lancia Click come la scelta della voce.</summary>
        public void GenerateClickEvent() { OnClick(); }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem> { }

    /// <summary>Menu a comparsa: mostrato come ContextMenuStrip con le voci visibili.</summary>
    public class DXPopupMenu : DXMenuItem
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal System.Windows.Forms.ContextMenuStrip ToContextMenu()
        {
            var menu = new System.Windows.Forms.ContextMenuStrip();
            foreach (var item in Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                var voce = new System.Windows.Forms.ToolStripMenuItem(item.Caption) { Enabled = item.Enabled };
                var corrente = item;
                voce.Click += (s, e) => corrente.OnClick();
                menu.Items.Add(voce);
            }
            return menu;
        }
    }
}

namespace DevExpress.Utils.Win
{
    /// <summary>Editor che apre una finestra a comparsa.</summary>
    public interface IPopupControl
    {
        System.Windows.Forms.Control PopupWindow { get; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ProgressAnimationMode { Default, Cycle, PingPong }
}
