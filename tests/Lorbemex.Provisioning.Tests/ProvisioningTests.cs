using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using Enterprise.Tests;
using Lorbemex.Provisioning;
using Lorbemex.Provisioning.FileDat;
using Xunit;

namespace Lorbemex.Provisioning.Tests
{
    // Un gestore come quelli dei programmi: due aree, l'azione della seconda area per prima.
    public class GestoreProva : ProvisioningManager
    {
        public static List<string> Eseguite = new List<string>();
        public static string AzioneFallita;
        public static string AzioneConDatiEsterni;

        public override void Initialize()
        {
            var area = new ProvisioningArea("AreaDue", 2);
            area.Actions.Add(new ProvisioningAction("Seconda", 1, "seconda", false));
            Areas.Add(area);
            area = new ProvisioningArea("AreaUno", 1);
            area.Actions.Add(new ProvisioningAction("Prima", 1, "prima", false));
            if (AzioneConDatiEsterni != null)
                area.Actions.Add(new ProvisioningAction(AzioneConDatiEsterni, 2, "dati", true));
            Areas.Add(area);
        }

        protected override bool OnExecuteAction(ProvisioningArea area, ProvisioningAction action, object data, out string message)
        {
            if (action.Name == AzioneFallita)
                throw new InvalidOperationException("non riuscita");
            Eseguite.Add(action.Name);
            message = "ok";
            return true;
        }

        public override int ShowWizardDialogFromSpecificExternalDataRequired(IntPtr owner, SqlConnection connection, ref bool isTrustedConnection, ref string userName, ref string password) => throw new NotSupportedException();
        public override int ShowWizardDialogFromSpecificExternalDataRequired(IntPtr owner, SqlConnection connection, string customerKey, ref bool isTrustedConnection, ref string userName, ref string password) => throw new NotSupportedException();
        public override bool GDPRModuleEnabled(SqlConnection connection, ref string userName, ref string password, ref bool isTrustedConnection) => throw new NotSupportedException();
        public override bool TSIDAuthentication(SqlConnection connection, ref string tsID, ref string password, out string message) => throw new NotSupportedException();
        public override bool VerifyContract(SqlConnection connection, ref string tsID, ref string password, bool gdprModuleEnabled, out string message) => throw new NotSupportedException();
    }

    public class InfoProva : ProvisioningInfo
    {
    }

    public class ProvisioningTests
    {
        static readonly Type M = typeof(GestoreProva), I = typeof(InfoProva);
        static readonly string FileGestore = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Lorbemex", "Lorbemex.Provisioning.Tests", "ProvisioningManager.xml");

        static void DaCapo(string fallita = null, string datiEsterni = null)
        {
            ProvisioningSystem.ForceRestart(I);
            File.Delete(FileGestore);
            GestoreProva.Eseguite.Clear();
            GestoreProva.AzioneFallita = fallita;
            GestoreProva.AzioneConDatiEsterni = datiEsterni;
        }

        [Fact]
        public void PrimoAvvio_EsegueInOrdine_ESalvaLoStato()
        {
            DaCapo();
            Assert.Equal(ProvisioningSystem.RESTART_FROM_WELCOME, ProvisioningSystem.ExecuteOnStartup(M, I, true));

            Assert.Equal(ProvisioningSystem.EXECUTION_ENDED_SUCCESSFULLY, ProvisioningSystem.ExecuteOnStartup(M, I));
            Assert.Equal(new[] { "Prima", "Seconda" }, GestoreProva.Eseguite);
            Assert.Contains("<Executed>true</Executed>", File.ReadAllText(FileGestore));

            // Riletto dall'XML: nulla da rifare.
            GestoreProva.Eseguite.Clear();
            Assert.Equal(ProvisioningSystem.EXECUTION_ENDED_SUCCESSFULLY, ProvisioningSystem.ExecuteOnStartup(M, I, true));
            Assert.Equal(ProvisioningSystem.EXECUTION_ENDED_SUCCESSFULLY, ProvisioningSystem.ExecuteOnStartup(M, I));
            Assert.Empty(GestoreProva.Eseguite);
        }

        [Fact]
        public void AzioneFallita_DaErrore_EConservaLeAzioniRiuscite()
        {
            DaCapo(fallita: "Seconda");
            Assert.Equal(ProvisioningSystem.EXECUTION_ENDED_WITHERROR, ProvisioningSystem.ExecuteOnStartup(M, I));

            GestoreProva.AzioneFallita = null;
            Assert.Equal(ProvisioningSystem.EXECUTION_ENDED_SUCCESSFULLY, ProvisioningSystem.ExecuteOnStartup(M, I));
            Assert.Equal(new[] { "Prima", "Seconda" }, GestoreProva.Eseguite);
        }

        [Fact]
        public void DatiEsterniDaChiedere_CodiceDiRipartenza()
        {
            DaCapo();
            ProvisioningSystem.ExecuteOnStartup(M, I);
            // Senza il file del gestore lo stato riparte da Initialize, con l'azione che chiede dati.
            File.Delete(FileGestore);
            GestoreProva.AzioneConDatiEsterni = "AalexActivationAction";
            Assert.Equal(ProvisioningSystem.RESTART_FROM_ACTIVATION, ProvisioningSystem.ExecuteOnStartup(M, I, true));
            GestoreProva.AzioneConDatiEsterni = "ConnectionAction";
            Assert.Equal(ProvisioningSystem.RESTART_FROM_WELCOME, ProvisioningSystem.ExecuteOnStartup(M, I, true));
        }

        // Un assembly che ha per risorse i file .dat di una cartella.
        class AssemblyDat : Assembly
        {
            readonly string cartella;
            public AssemblyDat(string cartella) { this.cartella = cartella; }
            public override string[] GetManifestResourceNames() => Array.ConvertAll(Directory.GetFiles(cartella), f => "Dati." + Path.GetFileName(f));
            public override Stream GetManifestResourceStream(string name) => File.OpenRead(Path.Combine(cartella, name.Substring("Dati.".Length)));
        }

        [Fact]
        public void FileDat_TabellaEsportataERiletta()
        {
            TestDatabase.Execute("DELETE FROM Comune WHERE IDComune = @id", "@id", 990001);
            TestDatabase.Execute("INSERT INTO Comune (IDComune, Comune) VALUES (@id, @c)", "@id", 990001, "@c", "Prova");
            string cartella = Path.Combine(Path.GetTempPath(), "filedat-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);

            var creator = new FileDatCreator(cartella, SqlClientFactory.Instance, new[] { null, null, "Comune", null });
            creator.ConnectionStringBuilder.ConnectionString = TestDatabase.ConnectionString;
            creator.CreateFile(new[] { "Comune" });

            var lette = new List<DataTable>();
            var reader = new FileDatReader(new AssemblyDat(cartella), null);
            reader.TableRead += (s, e) => lette.Add(e.Table);
            reader.ReadFromManifestStream("Dati");

            Assert.Equal("Comune", Assert.Single(lette).TableName);
            Assert.Contains(lette[0].Select("IDComune = 990001"), r => (string)r["Comune"] == "Prova");
            // Una seconda esportazione nella stessa cartella non sovrascrive.
            Assert.Throws<IOException>(() => creator.CreateFile(new[] { "Comune" }));
            Directory.Delete(cartella, true);
            TestDatabase.Execute("DELETE FROM Comune WHERE IDComune = @id", "@id", 990001);
        }
    }
}
