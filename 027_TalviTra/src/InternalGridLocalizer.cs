/*
 * Gives the DevExpress grid Italian texts for its column, footer and group panel menus, its filter
 * and summary dialogs, its print designer captions and its card view. Init makes an instance the
 * static active grid localizer. After that, the grid calls GetLocalizedString with a GridStringId
 * whenever it builds one of these texts. A matched id returns a literal, and some of the literals
 * are composite format strings that the caller fills with values. Any id without a case is passed
 * on to the base GridLocalizer, so the grid still shows a default text for it.
 */
using DevExpress.XtraGrid.Localization;

namespace TalviTra
{
    internal class InternalGridLocalizer : DevExpress.XtraGrid.Localization.GridLocalizer
    {
        public static void Init()
        {
            // Active is static, so this one assignment covers every grid that requests a text
            // after the call.
            DevExpress.XtraGrid.Localization.GridLocalizer.Active = new InternalGridLocalizer();
        }
        /// <summary>
        /// The cases are not in any order and order does not matter. The switch matches on the
        /// value, C# refuses a second case for the same id, and an unmatched id falls through to
        /// the base call.
        /// </summary>
        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.GridNewRowText: return "Click per aggiungere una nuova riga";
                    case GridStringId.MenuColumnGroupBox: return "Barra di Raggruppamento";
                    // "#.##" keeps up to two decimals and drops trailing zeros, so 2.5 gives
                    // "MEDIA=2.5" and 3.14159 gives "MEDIA=3.14".
                    case GridStringId.MenuFooterAverageFormat: return "MEDIA={0:#.##}";
                    case GridStringId.MenuFooterNone: return "Nessuno";
                    case GridStringId.CustomFilterDialogOkButton: return "&Ok";
                    case GridStringId.CustomFilterDialogCancelButton: return "&Annulla";
                    case GridStringId.CardViewQuickCustomizationButtonFilter: return "Filtra";
                    case GridStringId.MenuColumnBestFitAllColumns: return "Adatta tutte le Colonne";
                    case GridStringId.CustomizationBands: return "Bande";
                    case GridStringId.CustomFilterDialogFormCaption: return "Filtro Automatico Personalizzato";
                    // With no format specifier, {0} shows the value's default text, so a minimum
                    // of 7.125 stays "MIN=7.125" and is not rounded as MEDIA and SOMMA are.
                    case GridStringId.MenuFooterMinFormat: return "MIN={0}";
                    // The sum uses the same "#.##" pattern, so 1234.567 becomes "SOMMA=1234.57". A
                    // sum of exactly 0 prints as "SOMMA=" with no digit, because '#' never forces
                    // a digit to appear.
                    case GridStringId.MenuFooterSumFormat: return "SOMMA={0:#.##}";
                    case GridStringId.PrintDesignerBandedView: return "Impostazioni di Stampa (Banded View)";
                    case GridStringId.MenuGroupPanelClearGrouping: return "Pulisci Raggruppamento";
                    case GridStringId.MenuColumnSortAscending: return "Ordinamento Crescente";
                    case GridStringId.CustomFilterDialog2FieldCheck: return "Campo";
                    case GridStringId.PopupFilterNonBlanks: return "(Non vuoto)";
                    case GridStringId.PrintDesignerBandHeader: return "Intestazione Banda";
                    // Splitting at ';' gives 28 parts, and the empty ones are placeholders.
                    // Counting from zero, "Ieri" is part 12, "Oggi" part 13, "Domani" part 14 and
                    // "Settimana Prossima" part 22, and the trailing ';' adds one last empty part.
                    // Removing any empty slot shifts every label after it.
                    case GridStringId.GridOutlookIntervals: return "Vecchi;Mese Scorso;Tre Settimane Fa;Due Settimane Fa;Ultima Settimana;;;;;;;;Ieri;Oggi;Domani;;;;;;;;Settimana Prossima;Prossime Due Settimane;Prossime Tre Settimane;Mese Prossimo;Oltre il Mese Prossimo;";
                    case GridStringId.MenuColumnSortDescending: return "Ordinamento Decrescente";
                    case GridStringId.GridGroupPanelText: return "Trascinare una Colonna per Raggruppare";
                    case GridStringId.PopupFilterBlanks: return "(Vuoto)";
                    case GridStringId.CustomizationColumns: return "Colonne";
                    case GridStringId.MenuFooterMaxFormat: return "MAX={0}";
                    case GridStringId.CustomizationCaption: return "Personalizzazione";
                    // Unlike MenuFooterCountGroupFormat, which prefixes "Conta=", the count here
                    // is shown as the bare number, so 42 gives "42".
                    case GridStringId.MenuFooterCountFormat: return "{0}";
                    case GridStringId.MenuFooterCount: return "Conta";
                    case GridStringId.MenuFooterMax: return "Max";
                    case GridStringId.CustomFilterDialogRadioAnd: return "&E";
                    case GridStringId.MenuColumnColumnCustomization: return "Seleziona Colonne";
                    case GridStringId.CardViewNewCard: return "Nuova Card";
                    case GridStringId.MenuGroupPanelFullCollapse: return "Comprimi Tutto";
                    case GridStringId.PopupFilterCustom: return "(Personalizzato)";
                    case GridStringId.CardViewQuickCustomizationButton: return "Personalizza";
                    case GridStringId.MenuColumnClearFilter: return "Cancella Filtro";
                    case GridStringId.MenuFooterAverage: return "Media";
                    case GridStringId.ColumnViewExceptionMessage: return "Vuoi correggere il valore?";
                    case GridStringId.MenuColumnFilter: return "Abilita Filtro";
                    case GridStringId.MenuColumnClearSorting: return "Pulisci Ordinamento";
                    case GridStringId.MenuColumnUnGroup: return "Separa";
                    case GridStringId.PopupFilterAll: return "(Tutto)";
                    case GridStringId.PrintDesignerDescription: return "Impostazione opzioni di stampa per la visualizzazione corrente";
                    case GridStringId.PrintDesignerGridView: return "Impostazioni di Stampa (Grid View)";
                    // The placeholder receives the file name, so the argument layout.xml gives
                    // "File layout.xml non trovato".
                    case GridStringId.FileIsNotFoundError: return "File {0} non trovato";
                    case GridStringId.PrintDesignerCardView: return "Impostazioni di Stampa (Card View)";
                    case GridStringId.MenuFooterMin: return "Min";
                    case GridStringId.MenuFooterSum: return "Somma";
                    case GridStringId.CardViewQuickCustomizationButtonSort: return "Ordina:";
                    case GridStringId.CustomFilterDialogCaption: return "Mostra righe in cui:";
                    case GridStringId.MenuColumnBestFit: return "Adatta Colonna";
                    case GridStringId.CustomFilterDialogRadioOr: return "&O";
                    case GridStringId.MenuColumnGroup: return "Raggruppa per questa Colonna";
                    case GridStringId.MenuGroupPanelFullExpand: return "Espandi Tutto";
                    case GridStringId.MenuGroupPanelShow: return "Mostra Pannello di Raggruppamento";
                    case GridStringId.MenuGroupPanelHide: return "Nascondi Pannello di Raggruppamento";
                    case GridStringId.MenuColumnRemoveColumn: return "Rimuovi questa Colonna";
                    case GridStringId.CustomFilterDialogClearFilter: return "&Rimuovi Filtro";
                    case GridStringId.CustomFilterDialogEmptyOperator: return "(Seleziona un operatore)";
                    case GridStringId.CustomFilterDialogEmptyValue: return "(Inserisci un valore)";
                    // The two hints are joined by '#'. Here '_' and '%' are the wildcards the hint
                    // text describes.
                    case GridStringId.CustomFilterDialogHint: return "Usa _ per rappresentare un singolo carattere#Usa % per rappresentare una serie di caratteri";
                    case GridStringId.CustomizationFormBandHint: return "Trascina e rilascia qui le bande per personalizzare il layout";
                    case GridStringId.CustomizationFormColumnHint: return "Trascina e rilascia qui le colonne per personalizzare il layout";
                    case GridStringId.FilterBuilderApplyButton: return "&Applica";
                    case GridStringId.FilterBuilderCancelButton: return "&Annulla";
                    case GridStringId.FilterBuilderCaption: return "Gestione Filtri";
                    case GridStringId.FilterPanelCustomizeButton: return "Modifica Filtro";
                    case GridStringId.FindControlClearButton: return "Chiudi";
                    case GridStringId.FindControlFindButton: return "Trova";
                    case GridStringId.GroupSummaryEditorFormCancelButton: return "Annulla";
                    case GridStringId.GroupSummaryEditorFormCaption: return "Gestione Riepilogo Raggruppamento";
                    case GridStringId.GroupSummaryEditorFormItemsTabCaption: return "Elementi";
                    case GridStringId.GroupSummaryEditorFormOrderTabCaption: return "Ordinamento";
                    case GridStringId.GroupSummaryEditorSummaryAverage: return "Media";
                    case GridStringId.GroupSummaryEditorSummaryCount: return "Conta";
                    case GridStringId.GroupSummaryEditorSummarySum: return "Somma";
                    case GridStringId.MenuColumnAutoFilterRowHide: return "Nascondi Barra Filtro Automatico";
                    case GridStringId.MenuColumnAutoFilterRowShow: return "Mostra Barra Filtro Automatico";
                    case GridStringId.MenuColumnAverageSummaryTypeDescription: return "Media";
                    case GridStringId.MenuColumnBandCustomization: return "Scegli Colonna/Banda";
                    case GridStringId.MenuColumnCountSummaryTypeDescription: return "Conta";
                    case GridStringId.MenuColumnCustomSummaryTypeDescription: return "Personalizza";
                    case GridStringId.MenuColumnExpressionEditor: return "Gestione Espressioni...";
                    case GridStringId.MenuColumnFilterEditor: return "Gestione Filtri...";
                    case GridStringId.MenuColumnFilterMode: return "Modalità Filtri";
                    case GridStringId.MenuColumnFilterModeDisplayText: return "Mostra Testo";
                    case GridStringId.MenuColumnFilterModeValue: return "Valore";
                    case GridStringId.MenuColumnFindFilterHide: return "Nascondi Pannello del Trova";
                    case GridStringId.MenuColumnFindFilterShow: return "Mostra Pannello del Trova";
                    case GridStringId.MenuColumnGroupIntervalDay: return "Giorno";
                    case GridStringId.MenuColumnGroupInterval: return "Intervallo Gruppo";
                    case GridStringId.MenuColumnGroupIntervalMonth: return "Mese";
                    case GridStringId.MenuColumnGroupIntervalNone: return "Nessuno";
                    case GridStringId.MenuColumnGroupIntervalSmart: return "Rapido";
                    case GridStringId.MenuColumnGroupIntervalYear: return "Anno";
                    case GridStringId.MenuColumnGroupSummaryEditor: return "Gestione Riepilogo Raggruppamento...";
                    // The placeholders are used out of order, so the arguments A, B and C give "B
                    // di 'A' - C". Any change to this text must keep {0}, {1} and {2} in place, or
                    // some arguments will not show.
                    case GridStringId.MenuColumnGroupSummarySortFormat: return "{1} di '{0}' - {2}";
                    case GridStringId.MenuColumnClearGroupSummarySorting: return "Pulisci Ordinamento Riepilogo";
                    case GridStringId.MenuColumnShowColumn: return "Mostra questa Colonna";
                    case GridStringId.MenuColumnSortGroupBySummaryMenu: return "Ordina per Riepilogo";
                    case GridStringId.MenuColumnSumSummaryTypeDescription: return "Somma";
                    case GridStringId.MenuFooterAddSummaryItem: return "Aggiungi un nuovo Riepilogo";
                    case GridStringId.MenuFooterClearSummaryItems: return "Rimuovi Elementi Riepilogo";
                    // The group footer count keeps the "Conta=" label, so 5 rows give "Conta=5".
                    case GridStringId.MenuFooterCountGroupFormat: return "Conta={0}";
                    // A custom summary value of 12 shows as "Personalizza=12".
                    case GridStringId.MenuFooterCustomFormat: return "Personalizza={0}";
                    case GridStringId.PrintDesignerLayoutView: return "Impostazioni di Stampa (Layout View)";
                    case GridStringId.SearchLookUpAddNewButton: return "Aggiungi Nuovo";
                case GridStringId.WindowErrorCaption: return "Errore";

            }
            return base.GetLocalizedString(id);
        }
        /// <summary>
        /// Gives the same language name as the other localizers.
        /// </summary>
        public override string Language
        {
            get
            {
                return "Italian";
            }
        }
    }
}
