// Sostituisce i grafici di DevExpress.XtraCharts con un controllo WinForms che disegna da sé le sue
// serie: ogni serie legge dalla sua DataSource (lista, BindingSource, DataTable, IListSource) il campo
// argomento e il primo campo valore, tiene i primi N argomenti se TopNOptions lo chiede, e il grafico
// le mostra come barre affiancate (tipi a barre) o come torte affiancate (tipi a torta), con i titoli
// in alto e una legenda; senza dati mostra EmptyChartText.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, FullStackedBar, Pie, Doughnut, Line, Area, Bar3D, StackedBar3D, Pie3D }

    public class ChartTitle
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public StringAlignment Alignment { get; set; } = StringAlignment.Center;
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        internal Action Changed;
        public void AddRange(ChartTitle[] titles) { foreach (var t in titles) Add(t); }
        protected override void InsertItem(int index, ChartTitle item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class SeriesLabelBase : ISupportInitialize
    {
        public DefaultBoolean LineVisibility { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SideBySideBarSeriesLabel : SeriesLabelBase { }

    public class SeriesBase { public SeriesLabelBase Label { get; set; } }

    public class TopNOptions
    {
        public bool Enabled { get; set; }
        public int Count { get; set; } = 5;
    }

    public class ValueDataMemberCollection : Collection<string>
    {
        public void AddRange(string[] members) { foreach (var m in members) Add(m); }
    }

    /// <summary>Serie di un grafico: i punti (argomento, valore) letti dalla sua sorgente.</summary>
    public class Series : SeriesBase
    {
        public Series() { }
        public Series(string name, ViewType viewType) { Name = name; View = viewType; }

        public string Name { get; set; }
        public ViewType View { get; set; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public TopNOptions TopNOptions { get; } = new TopNOptions();

        /// <summary>I punti della serie, ordinati per valore decrescente se vale TopN.</summary>
        public List<KeyValuePair<string, double>> Points()
        {
            var punti = new List<KeyValuePair<string, double>>();
            var lista = DataSource is IListSource s ? s.GetList() : DataSource as IList;
            if (lista == null || ValueDataMembers.Count == 0) return punti;
            var proprieta = ListBindingHelper.GetListItemProperties(lista);
            var argomento = proprieta.Find(ArgumentDataMember ?? "", true);
            var valore = proprieta.Find(ValueDataMembers[0], true);
            if (valore == null) return punti;
            foreach (var riga in lista)
            {
                var v = valore.GetValue(riga);
                punti.Add(new KeyValuePair<string, double>(Convert.ToString(argomento?.GetValue(riga)), v == null || v is DBNull ? 0 : Convert.ToDouble(v)));
            }
            if (TopNOptions.Enabled && TopNOptions.Count > 0)
                punti = punti.OrderByDescending(p => p.Value).Take(TopNOptions.Count).ToList();
            return punti;
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        internal Action Changed;
        public void AddRange(Series[] series) { foreach (var s in series) Add(s); }
        protected override void InsertItem(int index, Series item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class AxisTitle { public string Text { get; set; } }

    public class Axis { public AxisTitle Title { get; } = new AxisTitle(); }

    public class Diagram { }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class ChartText { public string Text { get; set; } }

    public class ChartOptionsPrint { public Printing.PrintSizeMode SizeMode { get; set; } }

    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Colori = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple, Color.Goldenrod, Color.CadetBlue, Color.Sienna };

        public ChartControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Series.Changed = Invalidate;
            Titles.Changed = Invalidate;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public Series[] SeriesSerializable { get { return Series.ToArray(); } set { Series.Clear(); if (value != null) Series.AddRange(value); } }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Diagram Diagram { get; } = new XYDiagram();
        public ChartText EmptyChartText { get; } = new ChartText();
        public ChartText SmallChartText { get; } = new ChartText();
        public string AppearanceName { get; set; }
        public string PaletteName { get; set; }
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();
        /// <summary>La stampa passa dal sistema di stampa sostitutivo, sempre disponibile.</summary>
        public bool IsPrintingAvailable => true;

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var area = ClientRectangle;
            area.Inflate(-8, -8);
            foreach (var titolo in Titles.Where(t => !string.IsNullOrEmpty(t.Text)))
            {
                var font = titolo.Font ?? new Font(Font.FontFamily, 12, FontStyle.Bold);
                var h = (int)g.MeasureString(titolo.Text, font, area.Width).Height;
                g.DrawString(titolo.Text, font, Brushes.Black, new Rectangle(area.X, area.Y, area.Width, h), new StringFormat { Alignment = titolo.Alignment });
                area.Y += h + 4; area.Height -= h + 4;
            }
            var serie = Series.Select(s => new { s, p = s.Points() }).Where(x => x.p.Count > 0).ToList();
            if (serie.Count == 0)
            {
                g.DrawString(EmptyChartText.Text ?? "", Font, Brushes.Gray, area, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                return;
            }
            bool torta = serie[0].s.View == ViewType.Pie || serie[0].s.View == ViewType.Pie3D || serie[0].s.View == ViewType.Doughnut;
            if (torta) DisegnaTorte(g, area, serie.Select(x => Tuple.Create(x.s, x.p)).ToList());
            else DisegnaBarre(g, area, serie.Select(x => Tuple.Create(x.s, x.p)).ToList());
        }

        private void DisegnaBarre(Graphics g, Rectangle area, List<Tuple<Series, List<KeyValuePair<string, double>>>> serie)
        {
            var argomenti = serie.SelectMany(s => s.Item2.Select(p => p.Key)).Distinct().ToList();
            double max = Math.Max(1, serie.SelectMany(s => s.Item2).Max(p => p.Value));
            int legenda = 18 * serie.Count;
            var grafico = new Rectangle(area.X + 40, area.Y, area.Width - 40, area.Height - 40 - legenda);
            g.DrawLine(Pens.Black, grafico.Left, grafico.Bottom, grafico.Right, grafico.Bottom);
            g.DrawLine(Pens.Black, grafico.Left, grafico.Top, grafico.Left, grafico.Bottom);
            float gruppo = grafico.Width / (float)Math.Max(1, argomenti.Count);
            float barra = Math.Max(1, (gruppo - 6) / serie.Count);
            for (int a = 0; a < argomenti.Count; a++)
            {
                for (int s = 0; s < serie.Count; s++)
                {
                    var punto = serie[s].Item2.FirstOrDefault(p => p.Key == argomenti[a]);
                    float h = (float)(punto.Value / max * grafico.Height);
                    using (var b = new SolidBrush(Colori[s % Colori.Length]))
                        g.FillRectangle(b, grafico.Left + a * gruppo + 3 + s * barra, grafico.Bottom - h, barra, h);
                }
                g.DrawString(argomenti[a], Font, Brushes.Black, new RectangleF(grafico.Left + a * gruppo, grafico.Bottom + 2, gruppo, 36), new StringFormat { Alignment = StringAlignment.Center });
            }
            Legenda(g, new Point(area.X, grafico.Bottom + 40), serie.Select(s => s.Item1.Name));
        }

        private void DisegnaTorte(Graphics g, Rectangle area, List<Tuple<Series, List<KeyValuePair<string, double>>>> serie)
        {
            int lato = Math.Min(area.Height - 20, area.Width / serie.Count - 10);
            for (int s = 0; s < serie.Count; s++)
            {
                var punti = serie[s].Item2;
                double totale = punti.Sum(p => Math.Max(0, p.Value));
                var torta = new Rectangle(area.X + s * (area.Width / serie.Count), area.Y + 18, lato, lato);
                g.DrawString(serie[s].Item1.Name ?? "", Font, Brushes.Black, torta.X, area.Y);
                float inizio = 0;
                for (int p = 0; p < punti.Count; p++)
                {
                    float ampiezza = totale <= 0 ? 0 : (float)(Math.Max(0, punti[p].Value) / totale * 360);
                    using (var b = new SolidBrush(Colori[p % Colori.Length]))
                        g.FillPie(b, torta, inizio, ampiezza);
                    inizio += ampiezza;
                }
            }
            Legenda(g, new Point(area.X, area.Y + lato + 24), serie[0].Item2.Select(p => p.Key));
        }

        private void Legenda(Graphics g, Point origine, IEnumerable<string> voci)
        {
            int i = 0;
            foreach (var voce in voci)
            {
                using (var b = new SolidBrush(Colori[i % Colori.Length]))
                    g.FillRectangle(b, origine.X, origine.Y + i * 18, 12, 12);
                g.DrawString(voce ?? "", Font, Brushes.Black, origine.X + 16, origine.Y + i * 18);
                i++;
            }
        }
    }
}

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch, Zoom }
}
