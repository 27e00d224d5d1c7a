/*
 * Turns the built-in texts of the DevExpress editors into Italian. These include calculator keys,
 * check states, the picture and text edit menus, navigator hints, file dialog filters and message
 * box buttons. Init registers an instance in the static Active slot of XtraLocalizer<StringId>,
 * and the editors then ask GetLocalizedString for each StringId they need. A listed id returns a
 * fixed Italian literal, and any id that is not listed falls back to the base EditResLocalizer
 * text. Init has to run before an editor requests a text for that text to come out in Italian.
 */
using DevExpress.XtraEditors.Controls;

namespace TalviTra
{
    internal class InternalEditorLocalizer : DevExpress.XtraEditors.Controls.EditResLocalizer
    {
        public static void Init()
        {
            // The cast only widens to the generic base, so it has no effect at run time. The
            // assignment goes to XtraLocalizer<StringId>.Active because a static member of a
            // generic type is shared by everything built on the same type argument, here StringId.
            DevExpress.Utils.Localization.XtraLocalizer<StringId>.Active = (DevExpress.Utils.Localization.XtraLocalizer<StringId>)new InternalEditorLocalizer();
        }
        /// <summary>
        /// The switch returns on the first matching case, and C# rejects duplicate case labels, so
        /// each id can be mapped only once. If an id has no case, the code leaves the switch and
        /// reaches the base call below.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {                
                case StringId.CalcButtonBack: return "Indietro" ;
                    case StringId.CalcButtonC: return "C";
                    case StringId.CalcButtonCE: return "CE";
                    case StringId.CalcButtonMC: return "MC";
                    case StringId.CalcButtonMR: return "MR";
                    case StringId.CalcButtonMS: return "MS";
                    case StringId.CalcButtonMx: return "M+";
                    case StringId.CalcButtonSqrt: return "sqrt";
                    case StringId.CalcError: return "Errore di Calcolo";
                    // In "&Annulla" the '&' is not shown: it underlines the A and makes Alt+A
                    // press the button, so the same letter should not be used twice within one
                    // dialog.
                    case StringId.Cancel: return "&Annulla";
                    case StringId.CaptionError: return "Errore";
                    case StringId.CheckChecked: return "Selezionato";
                    case StringId.CheckIndeterminate: return "Indeterminato";
                    case StringId.CheckUnchecked: return "Deselezionato";
                    case StringId.ColorTabCustom: return "Personalizza";
                    case StringId.ColorTabSystem: return "Sistema";
                    case StringId.ColorTabWeb: return "Web";
                    case StringId.DataEmpty: return "Dato vuoto";
                    case StringId.DateEditClear: return "Pulisci";
                    case StringId.DateEditToday: return "Oggi";
                    case StringId.ImagePopupEmpty: return "(Vuoto)";
                    case StringId.ImagePopupPicture: return "(Immagine)";
                    case StringId.InvalidValueText: return "Valore non valido";
                    case StringId.LookUpEditValueIsNull: return "[Valore inserito nullo]";
                    case StringId.LookUpInvalidEditValueType: return "Tipo di valore inserito non è valido.";
                    case StringId.MaskBoxValidateError: return "Il valore inserito non  completo. Vuoi correggerlo?\tSi - torna all'editor e correggi il dato.No - lascia il dato invariato.Annulla - torna al valore precedente.";
                    case StringId.NavigatorAppendButtonHint: return "Aggiungi";
                    case StringId.NavigatorCancelEditButtonHint: return "Annulla digitazione";
                    case StringId.NavigatorEditButtonHint: return "Digita";
                    case StringId.NavigatorEndEditButtonHint: return "Fine digitazione";
                    case StringId.NavigatorFirstButtonHint: return "Primo";
                    case StringId.NavigatorLastButtonHint: return "Ultimo";
                    case StringId.NavigatorNextButtonHint: return "Successivo";
                    case StringId.NavigatorNextPageButtonHint: return "Pagina Successiva";
                    case StringId.NavigatorPreviousButtonHint: return "Precedente";
                    case StringId.NavigatorPreviousPageButtonHint: return "Pagina Precedente";
                    case StringId.NavigatorRemoveButtonHint: return "Cancella";
                    // The two placeholders are filled in order, so the arguments 3 and 10 give
                    // "Record 3 di 10".
                    case StringId.NavigatorTextStringFormat: return "Record {0} di {1}";
                    case StringId.NotValidArrayLength: return "Lunghezza stringa non valida.";
                    case StringId.OK: return "&OK";
                    case StringId.PictureEditMenuCopy: return "Copia";
                    case StringId.PictureEditMenuCut: return "Taglia";
                    case StringId.PictureEditMenuDelete: return "Cancella";
                    case StringId.PictureEditMenuLoad: return "Carica";
                    case StringId.PictureEditMenuPaste: return "Incolla";
                    case StringId.PictureEditMenuSave: return "Salva";
                    case StringId.PictureEditOpenFileError: return "Formato immagine errato";
                    case StringId.PictureEditOpenFileErrorCaption: return "Errore di apertura";
                    // This is a file dialog filter made of description|pattern pairs, with several
                    // patterns in one pair joined by ';'. There are six pairs here, so the dialog
                    // lists six choices. The "All Picture Files" pair also matches .png and .tif,
                    // which have no pair of their own.
                    case StringId.PictureEditOpenFileFilter: return "Bitmap Files (*.bmp)|*.bmp|Graphics Interchange Format (*.gif)|*.gif|JPEG File Interchange Format (*.jpg;*.jpeg)|*.jpg;*.jpeg|Icon Files (*.ico)|*.ico|All Picture Files |*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png;*.tif|All Files |*.*";
                    case StringId.PictureEditOpenFileTitle: return "Apri";
                    // The save dialog gets just three pairs (bmp, gif, jpg), so fewer formats are
                    // offered for saving than for opening.
                    case StringId.PictureEditSaveFileFilter: return "Bitmap Files (*.bmp)|*.bmp|Graphics Interchange Format (*.gif)|*.gif|JPEG File Interchange Format (*.jpg)|*.jpg";
                    case StringId.PictureEditSaveFileTitle: return "Salva come";
                    case StringId.UnknownPictureFormat: return "Formato immagine sconosciuto";
                    case StringId.TextEditMenuUndo: return "Annulla";
                    case StringId.TextEditMenuCut: return "Taglia";
                    case StringId.TextEditMenuCopy: return "Copia";
                    case StringId.TextEditMenuPaste: return "Incolla";
                    case StringId.TextEditMenuDelete: return "Cancella";
                    case StringId.TextEditMenuSelectAll: return "Seleziona tutto";
                    // Sixteen labels are joined by '|', from "Mostra tutto" to "Prima dell'anno
                    // corrente". Adding or dropping a '|' moves every later label to a different
                    // position in the split result.
                    case StringId.FilterOutlookDateText: return "Mostra tutto|Mostra vuoto|Filtra in base ad una data specifica:|Successivo all'anno corrente|Fine anno corrente|Fine mese corrente|Settimana prossima|Fine settimana corrente|Domani|Oggi|Ieri|Inizio settimana corrente|Settimana precedente|Inizio mese corrente|Inizio anno corrente|Prima dell'anno corrente";
                    case StringId.XtraMessageBoxAbortButtonText: return "&Interrompi";
                    case StringId.XtraMessageBoxCancelButtonText: return "&Annulla";
                    case StringId.XtraMessageBoxIgnoreButtonText: return "I&gnora";
                    case StringId.XtraMessageBoxOkButtonText: return "&OK";
                    case StringId.XtraMessageBoxRetryButtonText: return "&Riprova";
                    case StringId.XtraMessageBoxNoButtonText: return "No";
                case StringId.XtraMessageBoxYesButtonText: return "Si";

            }
            return base.GetLocalizedString(id);
        }
        /// <summary>
        /// Every localizer here reports the same language name, "Italian".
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
