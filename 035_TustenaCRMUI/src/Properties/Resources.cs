using System.Drawing;
using System.Resources;

namespace TustenaCRMUI.Properties
{
    /// <summary>
    /// Risorse del programma (Resources.resx): testi, le query dei dati delle aziende e le immagini.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("TustenaCRMUI.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static string Testo(string nome) { return ResourceManager.GetString(nome); }

        private static Bitmap Immagine(string nome) { return (Bitmap)ResourceManager.GetObject(nome); }

        internal static string DescrizioneStepWelcome { get { return Testo("DescrizioneStepWelcome"); } }
        internal static string DescrizioneTask { get { return Testo("DescrizioneTask"); } }
        internal static string MainFormTitle { get { return Testo("MainFormTitle"); } }
        internal static string MsgCredenzialiNoValide { get { return Testo("MsgCredenzialiNoValide"); } }
        internal static string MsgCredenzialiValide { get { return Testo("MsgCredenzialiValide"); } }
        internal static string MsgEseguitoFuoriDalMenu { get { return Testo("MsgEseguitoFuoriDalMenu"); } }
        internal static string MsgModuloNonAbilitato { get { return Testo("MsgModuloNonAbilitato"); } }
        internal static string MsgNoAziendeSelezionate { get { return Testo("MsgNoAziendeSelezionate"); } }
        internal static string PrincipalOperationExceptionMsg { get { return Testo("PrincipalOperationExceptionMsg"); } }
        internal static string TitleAllConfig { get { return Testo("TitleAllConfig"); } }
        internal static string TitleDefault { get { return Testo("TitleDefault"); } }
        internal static string TitleSelezionaAziendaDocumenti { get { return Testo("TitleSelezionaAziendaDocumenti"); } }
        internal static string TitleSelezionaAziendaImport { get { return Testo("TitleSelezionaAziendaImport"); } }
        internal static string WarningSchedulazionePresente { get { return Testo("WarningSchedulazionePresente"); } }
        internal static string QueryAziende { get { return Testo("QueryAziende"); } }
        internal static string QueryTipoOggettoDocumenti { get { return Testo("QueryTipoOggettoDocumenti"); } }
        internal static string QueryFilialeDefault { get { return Testo("QueryFilialeDefault"); } }
        internal static string QueryFilialePopolamento { get { return Testo("QueryFilialePopolamento"); } }
        internal static string QueryMagazzinoDefault { get { return Testo("QueryMagazzinoDefault"); } }
        internal static string QueryMagazzinoPopolamento { get { return Testo("QueryMagazzinoPopolamento"); } }
        internal static string QueryOrdineDefault { get { return Testo("QueryOrdineDefault"); } }
        internal static string QueryOrdinePopolamento { get { return Testo("QueryOrdinePopolamento"); } }
        internal static string QueryPreventivoDefault { get { return Testo("QueryPreventivoDefault"); } }
        internal static string QueryPreventivoPopolamento { get { return Testo("QueryPreventivoPopolamento"); } }
        internal static string QueryPDCDefault { get { return Testo("QueryPDCDefault"); } }
        internal static string QueryPDCPopolamento { get { return Testo("QueryPDCPopolamento"); } }

        internal static Bitmap aggiorna_cronologia_16 { get { return Immagine("aggiorna_cronologia_16"); } }
        internal static Bitmap aggiorna_cronologia_32 { get { return Immagine("aggiorna_cronologia_32"); } }
        internal static Bitmap cancella_cronologia_16 { get { return Immagine("cancella_cronologia_16"); } }
        internal static Bitmap cancella_cronologia_32 { get { return Immagine("cancella_cronologia_32"); } }
        internal static Bitmap configura_16 { get { return Immagine("configura_16"); } }
        internal static Bitmap configura_32 { get { return Immagine("configura_32"); } }
        internal static Bitmap error16 { get { return Immagine("error16"); } }
        internal static Bitmap esegui_16 { get { return Immagine("esegui_16"); } }
        internal static Bitmap esegui_32 { get { return Immagine("esegui_32"); } }
        internal static Bitmap help16 { get { return Immagine("help16"); } }
        internal static Bitmap help32 { get { return Immagine("help32"); } }
        internal static Bitmap info16 { get { return Immagine("info16"); } }
        internal static Bitmap info32 { get { return Immagine("info32"); } }
        internal static Bitmap pianifica_16 { get { return Immagine("pianifica_16"); } }
        internal static Bitmap pianifica_32 { get { return Immagine("pianifica_32"); } }
        internal static Bitmap provisioning16_disabled { get { return Immagine("provisioning16_disabled"); } }
        internal static Bitmap provisioning16_error { get { return Immagine("provisioning16_error"); } }
        internal static Bitmap provisioning16_ok { get { return Immagine("provisioning16_ok"); } }
        internal static Bitmap provisioning16_wait { get { return Immagine("provisioning16_wait"); } }
        internal static Bitmap step1 { get { return Immagine("step1"); } }
        internal static Bitmap step2 { get { return Immagine("step2"); } }
        internal static Bitmap step3 { get { return Immagine("step3"); } }
        internal static Bitmap step3_1 { get { return Immagine("step3_1"); } }
        internal static Bitmap step4 { get { return Immagine("step4"); } }
        internal static Bitmap step5 { get { return Immagine("step5"); } }
        internal static Bitmap tustena_crm_32 { get { return Immagine("tustena_crm_32"); } }
        internal static Bitmap warning16 { get { return Immagine("warning16"); } }
    }
}
