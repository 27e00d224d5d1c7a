// Sostituisce i localizzatori di DevExpress (DevExpress.Utils.Localization e i localizzatori di
// editor, barre, barra di navigazione e agenda): Active tiene il localizzatore scelto
// dall'applicazione e GetLocalizedString dà il testo di un identificativo (il nome, se il
// localizzatore non ne ha uno proprio).
using System;

namespace DevExpress.Utils.Localization
{
    public abstract class XtraLocalizer<T> where T : struct
    {
        public static XtraLocalizer<T> Active { get; set; }

        public virtual string Language { get { return "English"; } }

        public virtual string GetLocalizedString(T id) { return id.ToString(); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum StringId
    {
        CalcButtonBack, CalcButtonC, CalcButtonCE, CalcButtonMC, CalcButtonMR, CalcButtonMS, CalcButtonMx, CalcButtonSqrt, CalcError,
        Cancel, CaptionError, CheckChecked, CheckIndeterminate, CheckUnchecked, ColorTabCustom, ColorTabSystem, ColorTabWeb, DataEmpty,
        DateEditClear, DateEditToday, FilterOutlookDateText, ImagePopupEmpty, ImagePopupPicture, InvalidValueText, LookUpEditValueIsNull,
        LookUpInvalidEditValueType, MaskBoxValidateError, NavigatorAppendButtonHint, NavigatorCancelEditButtonHint, NavigatorEditButtonHint,
        NavigatorEndEditButtonHint, NavigatorFirstButtonHint, NavigatorLastButtonHint, NavigatorNextButtonHint, NavigatorNextPageButtonHint,
        NavigatorPreviousButtonHint, NavigatorPreviousPageButtonHint, NavigatorRemoveButtonHint, NavigatorTextStringFormat, NotValidArrayLength,
        OK, PictureEditMenuCopy, PictureEditMenuCut, PictureEditMenuDelete, PictureEditMenuLoad, PictureEditMenuPaste, PictureEditMenuSave,
        PictureEditOpenFileError, PictureEditOpenFileErrorCaption, PictureEditOpenFileFilter, PictureEditOpenFileTitle, PictureEditSaveFileFilter,
        PictureEditSaveFileTitle, TextEditMenuCopy, TextEditMenuCut, TextEditMenuDelete, TextEditMenuPaste, TextEditMenuSelectAll, TextEditMenuUndo,
        UnknownPictureFormat, XtraMessageBoxAbortButtonText, XtraMessageBoxCancelButtonText, XtraMessageBoxIgnoreButtonText,
        XtraMessageBoxNoButtonText, XtraMessageBoxOkButtonText, XtraMessageBoxRetryButtonText, XtraMessageBoxYesButtonText
    }

    public class EditResLocalizer : DevExpress.Utils.Localization.XtraLocalizer<StringId> { }
}

namespace DevExpress.XtraBars.Localization
{
    public enum BarString
    {
        AddOrRemove, CustomizeButton, CustomizeWindowCaption, MenuAnimationFade, MenuAnimationNone, MenuAnimationRandom, MenuAnimationSlide,
        MenuAnimationSystem, MenuAnimationUnfold, NewToolbarCaption, RenameToolbarCaption, ResetBar, ResetBarCaption, ResetButton, ToolBarMenu
    }

    public class BarLocalizer : DevExpress.Utils.Localization.XtraLocalizer<BarString>
    {
        public static new BarLocalizer Active { get; set; }
    }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarStringId { NavPaneChevronHint, NavPaneMenuAddRemoveButtons, NavPaneMenuShowFewerButtons, NavPaneMenuShowMoreButtons }

    public class NavBarLocalizer : DevExpress.Utils.Localization.XtraLocalizer<NavBarStringId> { }
}

namespace DevExpress.XtraScheduler.Localization
{
    public enum SchedulerStringId { Caption_Appointment, Caption_Event, Caption_Recurrence }

    public class SchedulerLocalizer : DevExpress.Utils.Localization.XtraLocalizer<SchedulerStringId>
    {
        public static new SchedulerLocalizer Active { get; set; }
    }
}
