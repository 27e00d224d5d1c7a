using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using Enterprise.Tests;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using Microsoft.Win32;
using Xunit;

namespace Lorbemex.OBRAZO.VisualBasic.Tests
{
    /// <summary>
    /// ExecuteFunction con i gestori sostituiti da stubs/LegacyExe, copiati con il loro nome nella cartella PATH
    /// del menu: ogni avvio lascia nome, argomenti e valori della sua sezione di registro in un file.
    /// </summary>
    public class VbLegacyTests : IDisposable
    {
        const string Prodotto = @"Software\VB and VBA Program Settings\DMT Professional v3.9\";
        const int IDUtente = 9301, IDFiliale = 9302, IDTipo = 9303, IDGruppo = 9304;
        static readonly string Cs = TestDatabase.ConnectionString;
        readonly string cartella = Path.Combine(Path.GetTempPath(), "vblegacy" + Guid.NewGuid().ToString("N"));
        readonly string log;
        readonly object pathPrecedente;
        readonly Session session = new Session { ConnectionString = Cs };
        readonly Utente utente;
        readonly Filiale filiale;

        class Finestra : IWin32Window { public IntPtr Handle => IntPtr.Zero; }

        public VbLegacyTests()
        {
            Directory.CreateDirectory(cartella);
            log = Path.Combine(cartella, "avvii.log");
            Environment.SetEnvironmentVariable("LEGACYEXE_LOG", log);
            using (var menu = Registry.CurrentUser.CreateSubKey(Prodotto + "MenuSettings"))
            {
                pathPrecedente = menu.GetValue("PATH");
                menu.SetValue("PATH", cartella);
            }
            foreach (var tabella in new[] { "UtentePerFiliale", "UtentePerGruppo", "AbilitaPerTipoOggettoPerUtente" })
                TestDatabase.Execute("DELETE FROM " + tabella + " WHERE IDUtente = @u", "@u", IDUtente);
            TestDatabase.Execute("DELETE FROM AbilitaPerTipoOggettoPerGruppo WHERE IDGruppo = @g", "@g", IDGruppo);
            TestDatabase.Execute("DELETE FROM Funzione WHERE IDFunzione = @t", "@t", IDTipo);
            TestDatabase.Execute("DELETE FROM TipoOggetto WHERE IDTipoOggetto = @t", "@t", IDTipo);
            TestDatabase.Execute("DELETE FROM Gestore WHERE IDGestore = @t", "@t", IDTipo);

            utente = new Utente(session) { OID = IDUtente, Nome = "mario", Password = "segreta " };
            filiale = new Filiale(session)
            {
                OID = IDFiliale, Descrizione = "Sede",
                Attivita = new Attivita(session) { OID = 9305, Azienda = new Azienda(session) { OID = 9306, Descrizione = "Rossi spa" } }
            };
        }

        public void Dispose()
        {
            using (var menu = Registry.CurrentUser.CreateSubKey(Prodotto + "MenuSettings"))
                if (pathPrecedente != null) menu.SetValue("PATH", pathPrecedente);
                else menu.DeleteValue("PATH", false);
            Directory.Delete(cartella, true);
        }

        /// <summary>Funzione del gestore dato, letta come la legge il menu.</summary>
        Funzione Funzione(string gestore)
        {
            TestDatabase.Execute("INSERT INTO Gestore (IDGestore, Gestore) VALUES (@t, @g)", "@t", IDTipo, "@g", gestore);
            TestDatabase.Execute("INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Entita, IDGestore, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (@t, 0, 'Documento', @t, 'Documenti', 0, 0, 0)", "@t", IDTipo);
            TestDatabase.Execute("INSERT INTO Funzione (IDFunzione, IDTipoOggetto, Funzione, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@t, @t, 'Fatture', @d, 1, 0)", "@t", IDTipo, "@d", DateTime.Now);
            return session.GetObjectByKey<Funzione>(IDTipo);
        }

        /// <summary>Utente abilitato sulla filiale, con tutti i diritti sul tipo oggetto dal suo gruppo.</summary>
        static void Concedi()
        {
            TestDatabase.Execute("INSERT INTO UtentePerFiliale (IDUtente, IDFiliale) VALUES (@u, @f)", "@u", IDUtente, "@f", IDFiliale);
            TestDatabase.Execute("INSERT INTO UtentePerGruppo (IDUtente, IDGruppo) VALUES (@u, @g)", "@u", IDUtente, "@g", IDGruppo);
            TestDatabase.Execute("INSERT INTO AbilitaPerTipoOggettoPerGruppo (IDGruppo, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@g, @f, 1, @t)", "@g", IDGruppo, "@f", IDFiliale, "@t", IDTipo);
        }

        /// <summary>Copia lo stand-in con il nome del programma nella cartella PATH e ne toglie la sezione di registro.</summary>
        void Installa(string programma, string sezione)
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LegacyExe.exe"), Path.Combine(cartella, programma));
            Registry.CurrentUser.DeleteSubKeyTree(Prodotto + sezione, false);
        }

        /// <summary>Righe dell'avvio del programma (nome, argomenti, valori di registro), attese fino a 20 s.</summary>
        string[] Avvio(string programma, int attesa = 20000)
        {
            for (var fine = DateTime.Now.AddMilliseconds(attesa); ; Thread.Sleep(100))
            {
                var righe = File.Exists(log) ? File.ReadAllLines(log) : new string[0];
                int i = Array.FindIndex(righe, r => r.StartsWith(programma + "\t"));
                if (i >= 0) return righe.Skip(i).TakeWhile((r, n) => n == 0 || r.StartsWith("\t")).ToArray();
                Assert.True(DateTime.Now < fine, programma + " non avviato");
            }
        }

        static string Xor150(string s) => new string(s.Select(c => (char)(c ^ 150)).ToArray());

        [Fact]
        public void ExecuteFunction_ConIDirittiDelGruppo_ScriveIlRegistroEAvviaIlGestore()
        {
            Concedi();
            Installa("VENDITE9", "VENDITE9");

            VbLegacy.ExecuteFunction(Cs, new Finestra(), utente, filiale, Funzione("VENDITE9"));

            var avvio = Avvio("VENDITE9");
            Assert.Contains("\tIDUser=9301", avvio);
            Assert.Contains("\tPassword=" + Xor150("segreta"), avvio);
            Assert.Contains("\tlIDBranch=9302", avvio);
            Assert.Contains("\tFirmName=Rossi spa", avvio);
            Assert.Contains("\tIDFunction=9303", avvio);
        }

        [Fact]
        public void ExecuteFunction_UtenteNonAbilitatoSullaFiliale_NonScriveENonAvvia()
        {
            Concedi();
            TestDatabase.Execute("DELETE FROM UtentePerFiliale WHERE IDUtente = @u", "@u", IDUtente);
            Installa("NEGATO9", "NEGATO9");

            VbLegacy.ExecuteFunction(Cs, new Finestra(), utente, filiale, Funzione("NEGATO9"), "hide");

            Assert.Null(Registry.CurrentUser.OpenSubKey(Prodotto + "NEGATO9"));
            Thread.Sleep(1000);
            Assert.False(File.Exists(log));
        }

        // Gli aggiornamenti si avviano come <nome>.exe e il menu ne attende la fine; DBUp ha la sezione DBUp.exe.
        [Theory]
        [InlineData("DBUp", "DBUp.exe", "DBUp.exe")]
        [InlineData("IMPAZIENDA", "IMPAZIENDA.exe", "IMPAZIENDA")]
        [InlineData("IMPDATIAZIENDA", "IMPDATIAZIENDA.exe", "IMPDATIAZIENDA")]
        [InlineData("GESTCAMPI", "GESTCAMPI.exe", "GESTCAMPI")]
        public void ExecuteFunction_Aggiornamenti_AvviatiEAttesi(string gestore, string programma, string sezione)
        {
            Concedi();
            Installa(programma, sezione);

            VbLegacy.ExecuteFunction(Cs, new Finestra(), utente, filiale, Funzione(gestore));

            Assert.Contains("\tUserName=mario", Avvio(programma, attesa: 0));
        }

        [Theory]
        [InlineData(TipoAnagrafica.Fornitori, "3")]
        [InlineData(TipoAnagrafica.Nessuna, null)]
        public void ExecuteFunction_SuUnOggetto_ScriveIDFieldEIlTipoAnagrafica(TipoAnagrafica tipo, string idTipoAnagrafica)
        {
            Concedi();
            Installa("SCADENZE9", "SCADENZE9");
            Registry.CurrentUser.DeleteSubKeyTree(Prodotto + "DMT Professional v3.9SCADENZE9", false);

            VbLegacy.ExecuteFunction(Cs, new Finestra(), utente, filiale, Funzione("SCADENZE9"), 77, tipo);

            Assert.Contains("\tIDTipoOggetto=9303", Avvio("SCADENZE9"));
            using (var chiamata = Registry.CurrentUser.OpenSubKey(Prodotto + "DMT Professional v3.9SCADENZE9"))
            {
                Assert.Equal("77", chiamata.GetValue("IDField"));
                Assert.Equal("2", chiamata.GetValue("Modality"));
                Assert.Equal(idTipoAnagrafica, chiamata.GetValue("IDTipoAnagrafica"));
            }
        }

        [Fact]
        public void CheckLicense_SenzaRigaDiLicenza_RifiutaEProponeLaRegistrazione()
        {
            Assert.False(VbLegacy.CheckLicense(Cs));
            Assert.EndsWith("?", VbLegacy.GetLastMessage());
            Assert.False(VbLegacy.CheckCrackedDB(Cs));
        }
    }
}
