// Sostituisce le skin e l'aspetto globale di DevExpress (DevExpress.Skins, DevExpress.LookAndFeel):
// qui i controlli hanno l'aspetto WinForms di sistema, le scelte di skin sono solo conservate.
using System;

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }

        public static void EnableFormSkins() { FormSkinsEnabled = true; }

        public static void DisableFormSkins() { FormSkinsEnabled = false; }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum TouchUIMode { Default, True, False }

    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>Impostazioni d'aspetto di un controllo o, con <see cref="Default"/>, dell'applicazione.</summary>
    public partial class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public UserLookAndFeel() { }

        public UserLookAndFeel(object owner) { }

        public string SkinName { get; set; } = "DevExpress Style";

        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName;

        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public bool UseWindowsXPTheme { get; set; }

        public TouchUIMode TouchUIMode { get; set; }

        public UserLookAndFeel ParentLookAndFeel { get; set; }

        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default ? Default : this;

        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
            UseDefaultLookAndFeel = false;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Aspetto predefinito dell'applicazione: il suo LookAndFeel è quello predefinito.</summary>
    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>Le skin aggiuntive: qui solo registrate.</summary>
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }

        public static void Register() { Registered = true; }
    }
}
