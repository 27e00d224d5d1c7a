namespace DorriNexAnagrafiche.Properties
{
    /// <summary>
    /// Risorse del programma (Resources.resx): le icone dei tipi di riga della cronologia.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("DorriNexAnagrafiche.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap info_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("info_16"); }
        }

        internal static System.Drawing.Bitmap error_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("error_16"); }
        }

        internal static System.Drawing.Bitmap warning_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("warning_16"); }
        }
    }
}
