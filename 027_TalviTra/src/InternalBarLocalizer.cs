/*
 * Swaps the texts of the DevExpress toolbars and menus for Italian ones. Init installs an instance
 * as the static active bar localizer. From then on the library passes each text id to
 * GetLocalizedString. Ids listed in the switch get a fixed Italian string, and every other id
 * falls through to the base class default.
 */
using DevExpress.XtraBars.Localization;

namespace TalviTra
{
    internal class InternalBarLocalizer : DevExpress.XtraBars.Localization.BarLocalizer
    {
        /// <summary>
        /// Because Active is static, a single call switches every bar that asks for a text
        /// afterwards; texts fetched before the call come from whatever localizer was active then.
        /// </summary>
        public static void Init()
        {
            DevExpress.XtraBars.Localization.BarLocalizer.Active = new InternalBarLocalizer();
        }
        public override string GetLocalizedString(BarString id)
        {
            switch (id)
            {
                case BarString.RenameToolbarCaption: return "Rinomina Barra Strumenti";
                    case BarString.ResetButton: return "&Resetta barra";
                    case BarString.MenuAnimationSlide: return "Slide";
                    case BarString.CustomizeWindowCaption: return "Personalizza";
                    case BarString.AddOrRemove: return "&Aggiungi o rimuovi tasti";
                    case BarString.NewToolbarCaption: return "Nuova Barra Strumenti";
                    case BarString.ToolBarMenu:
                        // All toolbar menu entries live in this one string, split at '$'. Adding
                        // or removing a '$' changes how many parts the split yields, and '&'
                        // underlines the letter after it as the access key.
                        return "&Resetta$&Cancella$!&Nomi$!Sti&le default$&Solo testo (Sempre)$Sol &o testo (nei Menu)$Imagi &ni e Testo$!Iniziare un &Gruppo$&Visibile$&Più utilizzati";
                    case BarString.ResetBar: 
                        // The quotes around {0} stay after formatting, so an argument of Main
                        // yields "...sulla barra 'Main'?".
                        return "Sei sicuro di voler resettare le modifiche effettuate sulla barra '{0}'?";
                    case BarString.MenuAnimationUnfold: return "Unfold";
                    case BarString.MenuAnimationRandom: return "Casuale";
                    case BarString.MenuAnimationSystem: return "(Default di sistema)";
                    case BarString.CustomizeButton: return "&Personalizza...";
                    case BarString.ResetBarCaption: return "Personalizza";
                    case BarString.MenuAnimationNone: return "Nessuno";
                case BarString.MenuAnimationFade: return "Fade";

            }
            return base.GetLocalizedString(id);
        }
        public override string Language
        {
            get
            {
                return "Italian";
            }
        }
    }
}
