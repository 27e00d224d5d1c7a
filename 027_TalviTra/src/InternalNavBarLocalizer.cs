/*
 * Puts Italian text on the four navigation pane menu items and the chevron hint of the DevExpress
 * nav bar. Init sets the static active NavBarLocalizer, and any other NavBarStringId falls back to
 * the base text.
 */
using DevExpress.XtraNavBar;

namespace TalviTra
{
    internal class InternalNavBarLocalizer : DevExpress.XtraNavBar.NavBarLocalizer
    {
        public static void Init()
        {
            DevExpress.XtraNavBar.NavBarLocalizer.Active = (DevExpress.Utils.Localization.XtraLocalizer<NavBarStringId>)new InternalNavBarLocalizer();
        }
        public override string GetLocalizedString(NavBarStringId id)
        {
            switch (id)
            {
                case NavBarStringId.NavPaneMenuShowMoreButtons:    return "Mostra più pulsanti";
                case NavBarStringId.NavPaneMenuShowFewerButtons:   return "Mostra meno pulsanti";
                // The '&' before A makes Alt+A the access key for this menu entry.
                case NavBarStringId.NavPaneMenuAddRemoveButtons:   return "&Aggiungi o rimuovi pulsanti";
                case NavBarStringId.NavPaneChevronHint:            return "Configura pulsanti";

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
