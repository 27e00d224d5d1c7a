using System;
using System.IO;
using Lorbemex.LorvaRex.ComProvisioning;
using Lorbemex.LorvaRex.Provisioning;
using Lorbemex.Provisioning;
using Xunit;

// Le classi di test condividono lo stato della configurazione (ProvisioningManager.xml), che ognuna riscrive.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lorbemex.LorvaRex.ComProvisioning.Tests
{
    // Il collegamento è quello di MenuSettings scritto da stubs/services.sh start (stand-in, utente sa).
    public class ComProvisioningTests
    {
        static string utente = "sa", password = "sa";
        static bool trusted = false;

        [Fact]
        public void DopoLAccesso_SenzaModuloGDPR_NienteDaChiedere()
        {
            IProvisioningWrapper com = new ComProvisioningWrapper();
            Assert.False(com.GDPRModuleEnabled(ref utente, ref password, ref trusted));
            Assert.Equal(ProvisioningSystem.EXECUTION_ENDED_SUCCESSFULLY, com.ExecuteFromSpecificExternalDataRequired(IntPtr.Zero, ref utente, ref password, ref trusted));
            // Il gestore ha indicato la chiave dei tempi di attesa (letti poi da TalviTra).
            Assert.Equal(600, ProvisioningRegistrySettings.Instance.CommandTimeout);
        }

        [Fact]
        public void TSIDEContratto_IlServerDelleLicenzeRifiuta()
        {
            IProvisioningWrapper com = new ComProvisioningWrapper();
            string tsID = "TS0001", tsPassword = "x", messaggio;
            Assert.False(com.TSIDAuthentication(ref utente, ref password, ref trusted, ref tsID, ref tsPassword, out messaggio));
            Assert.Contains("server delle licenze", messaggio);
            Assert.False(com.VerifyContract(ref utente, ref password, ref trusted, ref tsID, ref tsPassword, out messaggio));
            Assert.Contains("contratto", messaggio);
        }

        [Fact]
        public void StatoSalvatoDalMenuCom_LettoDaTalviTra()
        {
            // Si parte senza lo stato lasciato da un avvio precedente del programma.
            string fileGestore = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Lorbemex", "DMT Professional v3.9", "ProvisioningManager.xml");
            File.Delete(fileGestore);
            IProvisioningWrapper com = new ComProvisioningWrapper();
            // Un'azione che non esiste: errore, ma lo stato nuovo viene salvato.
            Assert.Equal(ProvisioningSystem.EXECUTION_ENDED_WITHERROR, com.ExecuteSingleActionWithWizardDialog(IntPtr.Zero, "DbArea", "NessunaAzione", "", ""));
            // Lo stesso stato riletto con i tipi di TalviTra: il collegamento resta da chiedere.
            Assert.Equal(ProvisioningSystem.RESTART_FROM_WELCOME, ProvisioningSystem.ExecuteOnStartup(typeof(DMTProvisioningManager), typeof(DMTProvisioningInfo), true));
            ProvisioningSystem.ForceRestart(typeof(DMTProvisioningInfo));
            File.Delete(fileGestore);
        }
    }
}
