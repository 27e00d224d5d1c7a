// Sostituisce i tipi di DevExpress.Data usati dalle griglie (ordinamento, riepiloghi).
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    /// <summary>Cambio della selezione di righe di una vista.</summary>
    public class SelectionChangedEventArgs : System.EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public System.ComponentModel.CollectionChangeAction Action { get; private set; } = System.ComponentModel.CollectionChangeAction.Refresh;
        public int ControllerRow { get; private set; } = int.MinValue;
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    /// <summary>Calcolo di un riepilogo personalizzato: avvio, una chiamata per riga, chiusura.</summary>
    public class CustomSummaryEventArgs : System.EventArgs
    {
        public CustomSummaryEventArgs(int rowHandle, object fieldValue, object item, CustomSummaryProcess process) { RowHandle = rowHandle; FieldValue = fieldValue; Item = item; SummaryProcess = process; }
        public int RowHandle { get; private set; }
        public object FieldValue { get; private set; }
        public object Item { get; private set; }
        public CustomSummaryProcess SummaryProcess { get; private set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
