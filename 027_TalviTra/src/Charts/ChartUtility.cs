using System;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;

namespace TalviTra.Charts
{
    /// <summary>Disegna nel grafico il confronto fra i due periodi di una statistica.</summary>
    static class ChartUtility
    {
        /// <summary>
        /// Sostituisce le serie del grafico con una serie per periodo (nome: il periodo scelto),
        /// legata alla sorgente del periodo: argomento argumentMember, valore valueMember, solo i
        /// primi N argomenti indicati in topN (nessun limite se vuoto o zero).
        /// </summary>
        public static void CrateSeries(ViewType viewType, ChartControl chartControl, BarEditItem period1, BarEditItem period2, BarEditItem topN,
                                       SourceContainer source1, SourceContainer source2, string argumentMember, string valueMember,
                                       string title, string argumentTitle, string valueTitle)
        {
            int count = 0;
            if (topN != null && topN.EditValue != null && topN.EditValue.ToString() != string.Empty)
                count = Convert.ToInt32(topN.EditValue);

            chartControl.BeginInit();
            chartControl.Series.Clear();
            chartControl.Series.Add(CreateSerie(viewType, period1, source1, argumentMember, valueMember, count));
            chartControl.Series.Add(CreateSerie(viewType, period2, source2, argumentMember, valueMember, count));

            chartControl.Titles.Clear();
            chartControl.Titles.Add(new ChartTitle { Text = title });
            XYDiagram diagram = chartControl.Diagram as XYDiagram;
            if (diagram != null)
            {
                diagram.AxisX.Title.Text = argumentTitle;
                diagram.AxisY.Title.Text = valueTitle;
            }
            chartControl.EndInit();
        }

        private static Series CreateSerie(ViewType viewType, BarEditItem period, SourceContainer source, string argumentMember, string valueMember, int topN)
        {
            Series series = new Series(Convert.ToString(period.EditValue), viewType);
            series.DataSource = source;
            series.ArgumentDataMember = argumentMember;
            series.ValueDataMembers.AddRange(new string[] { valueMember });
            series.TopNOptions.Enabled = topN > 0;
            series.TopNOptions.Count = topN;
            return series;
        }
    }
}
