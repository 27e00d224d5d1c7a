namespace TalviTra.Controls
{
    /// <summary>
    /// Indice dello stile dell'applicazione salvato nelle impostazioni (AppCurrentLookAndFeel),
    /// nell'ordine delle voci di stile; 0 è lo stile predefinito.
    /// </summary>
    internal enum FormSkinStyleIndexSetting
    {
        Default = 0,
        KarakterGlassBlue,
        KarakterGlassGreen,
        KarakterGlassMulticolor,
        KarakterViola,
        Rusty,
        RebeccaPurple,
        OfficeGlassPurple,
        OfficeGlassOrange,
        OfficeGlassCyan,
        DevExpressStyle,
        GopeGreen,
        Valentine,
        Office2010_Black
    }
}
