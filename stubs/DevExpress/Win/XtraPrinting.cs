// Sostituisce la stampa di DevExpress.XtraPrinting con quella di System.Drawing.Printing: un
// collegamento (PrintableComponentLink) stampa il suo controllo (grafico, griglia ...) come immagine
// adattata alla pagina, con l'intestazione e il piè di pagina dati da PageHeaderFooter o disegnati
// dagli eventi CreateMarginalHeaderArea/FooterArea (testi, immagini, numero di pagina, data);
// l'anteprima è la PrintPreviewDialog WinForms, la scelta della stampante quella del sistema.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }

    [Flags]
    public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }

    public enum PageInfo { None, Number, NumberOfTotal, RomLowNumber, RomHiNumber, DateTime, UserName, Total }

    public enum PrintingSystemCommand { LeftMargin, RightMargin, TopMargin, BottomMargin, Margins, ExportRtf, ExportPdf, ExportHtm, ExportXls, Watermark, Print, PrintDirect, PageSetup }

    public enum CommandVisibility { None, Menu, Toolbar, All }

    /// <summary>Elemento disegnato nell'intestazione o nel piè di pagina.</summary>
    public class Brick
    {
        public RectangleF Rect { get; set; }
        public BrickAlignment Alignment { get; set; }
        public bool AutoWidth { get; set; }
        internal virtual void Disegna(Graphics g, RectangleF area, int pagina, int pagine) { }
        internal RectangleF Posizione(Graphics g, RectangleF area, SizeF misura)
        {
            float w = AutoWidth || Rect.Width <= 0 ? misura.Width : Rect.Width;
            float x = Alignment == BrickAlignment.Center ? area.X + (area.Width - w) / 2 : Alignment == BrickAlignment.Far ? area.Right - w : area.X + Rect.X;
            return new RectangleF(x, area.Y + Rect.Y, w, Math.Max(Rect.Height, misura.Height));
        }
    }

    public class TextBrick : Brick
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        internal virtual string Testo(int pagina, int pagine) => Text;
        internal override void Disegna(Graphics g, RectangleF area, int pagina, int pagine)
        {
            var testo = Testo(pagina, pagine) ?? "";
            using (var b = new SolidBrush(ForeColor))
                g.DrawString(testo, Font, b, Posizione(g, area, g.MeasureString(testo, Font)));
        }
    }

    public class PageInfoBrick : TextBrick
    {
        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }
        internal override string Testo(int pagina, int pagine)
        {
            switch (PageInfo)
            {
                case PageInfo.DateTime: return string.Format(Format ?? "{0}", DateTime.Now);
                case PageInfo.Number: return string.Format(Format ?? "{0}", pagina);
                case PageInfo.NumberOfTotal: return string.Format(Format ?? "{0} / {1}", pagina, pagine);
                case PageInfo.UserName: return string.Format(Format ?? "{0}", Environment.UserName);
                default: return Text;
            }
        }
    }

    public class ImageBrick : Brick
    {
        public Image Image { get; set; }
        internal override void Disegna(Graphics g, RectangleF area, int pagina, int pagine)
        {
            if (Image != null) g.DrawImage(Image, Posizione(g, area, Rect.Size));
        }
    }

    /// <summary>Raccoglie gli elementi che un evento disegna in un'area della pagina.</summary>
    public class BrickGraphics
    {
        private static readonly Graphics Misure = Graphics.FromImage(new Bitmap(1, 1));
        internal readonly List<Brick> Bricks = new List<Brick>();

        public Font Font { get; set; } = new Font("Tahoma", 8);

        public SizeF MeasureString(string text) => Misure.MeasureString(text ?? "", Font);

        public TextBrick DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            var b = new TextBrick { Text = text, ForeColor = foreColor, Rect = rect, Font = Font };
            Bricks.Add(b);
            return b;
        }

        public PageInfoBrick DrawPageInfo(PageInfo pageInfo, string format, Color foreColor, RectangleF rect, BorderSide sides)
        {
            var b = new PageInfoBrick { PageInfo = pageInfo, Format = format, ForeColor = foreColor, Rect = rect, Font = Font };
            Bricks.Add(b);
            return b;
        }

        public ImageBrick DrawImage(Image image, RectangleF rect, BorderSide sides, Color backColor)
        {
            var b = new ImageBrick { Image = image, Rect = rect };
            Bricks.Add(b);
            return b;
        }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph) { Graph = graph; }
        public BrickGraphics Graph { get; private set; }
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    /// <summary>Testi di un'area della pagina: il primo a sinistra, il secondo al centro, il terzo a destra.</summary>
    public class PageArea
    {
        public PageArea(string[] content, Font font, BrickAlignment lineAlignment) { Content = content; Font = font; LineAlignment = lineAlignment; }
        public string[] Content { get; private set; }
        public Font Font { get; private set; }
        public BrickAlignment LineAlignment { get; private set; }

        internal void Aggiungi(BrickGraphics graph)
        {
            graph.Font = Font ?? graph.Font;
            for (int i = 0; i < Content.Length && i < 3; i++)
                graph.DrawString(Content[i], Color.Black, RectangleF.Empty, BorderSide.None).Alignment = (BrickAlignment)(i + 1);
        }
    }

    public class PageHeaderArea : PageArea { public PageHeaderArea(string[] content, Font font, BrickAlignment lineAlignment) : base(content, font, lineAlignment) { } }

    public class PageFooterArea : PageArea { public PageFooterArea(string[] content, Font font, BrickAlignment lineAlignment) : base(content, font, lineAlignment) { } }

    public class PageHeaderFooter
    {
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer) { Header = header; Footer = footer; }
        public PageHeaderArea Header { get; private set; }
        public PageFooterArea Footer { get; private set; }
    }

    public class XtraPageSettings
    {
        internal PageSettings Impostazioni = new PageSettings();
        public void AssignDefaultPrinterSettings() { Impostazioni = new PrinterSettings().DefaultPageSettings; }
    }

    /// <summary>Anteprima di stampa con il suo menu (File, Visualizza, Sfondo).</summary>
    public class PrintPreviewFormEx : XtraForm
    {
        private readonly PrintPreviewControl _anteprima = new PrintPreviewControl { Dock = DockStyle.Fill };
        private readonly BarDockControl _barre = new BarDockControl { Dock = DockStyle.Top };

        public PrintPreviewFormEx()
        {
            Text = "Anteprima di stampa";
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterParent;
            var stampa = new BarButtonItem { Caption = "&Stampa..." };
            stampa.ItemClick += (s, e) => { using (var d = new PrintDialog { Document = _anteprima.Document }) if (d.ShowDialog(this) == DialogResult.OK) _anteprima.Document.Print(); };
            var chiudi = new BarButtonItem { Caption = "&Chiudi" };
            chiudi.ItemClick += (s, e) => Close();
            var file = new BarSubItem { Caption = "&File" };
            file.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(stampa), new LinkPersistInfo(chiudi, true) });
            var zoom = new BarSubItem { Caption = "&Visualizza" };
            foreach (var z in new[] { 0.5, 1.0, 1.5 })
            {
                var voce = new BarButtonItem { Caption = (z * 100) + "%" };
                voce.ItemClick += (s, e) => _anteprima.Zoom = z;
                zoom.LinksPersistInfo.Add(new LinkPersistInfo(voce));
            }
            var sfondo = new BarSubItem { Caption = "S&fondo" };
            PrintBarManager = new BarManager { Form = this };
            PrintBarManager.Items.AddRange(new BarItem[] { file, zoom, sfondo, stampa, chiudi });
            PrintBarManager.MainMenu = new Bar(PrintBarManager) { BarName = "Menu" };
            PrintBarManager.MainMenu.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(file), new LinkPersistInfo(zoom), new LinkPersistInfo(sfondo) });
            PrintBarManager.DockControls.Add(_barre);
            PrintBarManager.EndInit();
            Controls.Add(_anteprima);
            Controls.Add(_barre);
        }

        public BarManager PrintBarManager { get; private set; }

        internal PrintDocument Document { get { return _anteprima.Document; } set { _anteprima.Document = value; } }
    }

    /// <summary>Sistema di stampa: i collegamenti, le impostazioni di pagina e l'anteprima.</summary>
    public class PrintingSystem : Component, ISupportInitialize
    {
        private PrintPreviewFormEx _anteprima;
        private readonly Dictionary<PrintingSystemCommand, CommandVisibility> _comandi = new Dictionary<PrintingSystemCommand, CommandVisibility>();

        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { container?.Add(this); }

        public ArrayList Links { get; } = new ArrayList();
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
        private PrintDocument _documento;

        public PrintPreviewFormEx PreviewFormEx => _anteprima == null || _anteprima.IsDisposed ? (_anteprima = new PrintPreviewFormEx { Document = Document }) : _anteprima;

        /// <summary>Il documento creato dall'ultimo collegamento, anche nell'anteprima già aperta.</summary>
        internal PrintDocument Document
        {
            get { return _documento; }
            set { _documento = value; if (_anteprima != null && !_anteprima.IsDisposed) _anteprima.Document = value; }
        }

        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility visibility) { _comandi[command] = visibility; }

        public CommandVisibility GetCommandVisibility(PrintingSystemCommand command) => _comandi.TryGetValue(command, out var v) ? v : CommandVisibility.All;

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Stampa un controllo (come immagine) su una o più pagine.</summary>
    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(IContainer container) { container?.Add(this); }

        public object Component { get; set; }
        public PrintingSystem PrintingSystem { get; set; }
        public PrintingSystem PrintingSystemBase { get { return PrintingSystem; } set { PrintingSystem = value; } }
        public bool Landscape { get; set; }
        public bool EnablePageDialog { get; set; } = true;
        public PageHeaderFooter PageHeaderFooter { get; set; }
        public ImageCollection ImageCollection { get; } = new ImageCollection();

        public event CreateAreaEventHandler CreateMarginalHeaderArea;
        public event CreateAreaEventHandler CreateMarginalFooterArea;

        public void CreateDocument() { CreateDocument(PrintingSystem ?? (PrintingSystem = new PrintingSystem())); }

        public void CreateDocument(PrintingSystem ps)
        {
            PrintingSystem = ps;
            var testata = new BrickGraphics();
            var piede = new BrickGraphics();
            PageHeaderFooter?.Header?.Aggiungi(testata);
            PageHeaderFooter?.Footer?.Aggiungi(piede);
            CreateMarginalHeaderArea?.Invoke(this, new CreateAreaEventArgs(testata));
            CreateMarginalFooterArea?.Invoke(this, new CreateAreaEventArgs(piede));

            var controllo = Component as System.Windows.Forms.Control;
            Bitmap immagine = null;
            if (controllo != null && controllo.Width > 0 && controllo.Height > 0)
            {
                immagine = new Bitmap(controllo.Width, controllo.Height);
                controllo.DrawToBitmap(immagine, new Rectangle(Point.Empty, controllo.Size));
            }
            var documento = new PrintDocument();
            documento.DefaultPageSettings.Landscape = Landscape;
            int pagina = 0;
            documento.BeginPrint += (s, e) => pagina = 0;
            documento.PrintPage += (s, e) =>
            {
                pagina++;
                var area = e.MarginBounds;
                float alto = Math.Max(40, testata.Bricks.Count == 0 ? 0 : testata.Bricks.Max(b => b.Rect.Bottom) + 20);
                foreach (var b in testata.Bricks) b.Disegna(e.Graphics, new RectangleF(area.X, area.Y, area.Width, alto), pagina, 1);
                foreach (var b in piede.Bricks) b.Disegna(e.Graphics, new RectangleF(area.X, area.Bottom - 30, area.Width, 30), pagina, 1);
                if (immagine != null)
                {
                    var corpo = new RectangleF(area.X, area.Y + alto, area.Width, area.Height - alto - 40);
                    float scala = Math.Min(corpo.Width / immagine.Width, corpo.Height / immagine.Height);
                    e.Graphics.DrawImage(immagine, corpo.X, corpo.Y, immagine.Width * scala, immagine.Height * scala);
                }
                e.HasMorePages = false;
            };
            ps.Document = documento;
            if (!ps.Links.Contains(this)) ps.Links.Add(this);
        }

        public void ShowPreview()
        {
            if (PrintingSystem?.Document == null) CreateDocument();
            PrintingSystem.PreviewFormEx.Document = PrintingSystem.Document;
            PrintingSystem.PreviewFormEx.ShowDialog();
        }
    }
}

namespace DevExpress.XtraPrinting.Control
{
    /// <summary>Anteprima di stampa dentro una form; Zoom è il fattore d'ingrandimento.</summary>
    public class PrintControl : PrintPreviewControl
    {
        public new float Zoom { get { return (float)base.Zoom; } set { base.Zoom = value; } }
    }
}
