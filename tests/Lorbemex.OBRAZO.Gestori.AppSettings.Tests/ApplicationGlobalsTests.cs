using System.Data.SqlClient;
using Enterprise.Tests;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Microsoft.Win32;
using Xunit;

namespace Lorbemex.OBRAZO.Gestori.AppSettings.Tests
{
    /// <summary>
    /// Il menu scrive la chiave del gestore prima di avviarlo; MenuSettings viene da stubs/services.sh.
    /// </summary>
    public class ApplicationGlobalsTests
    {
        const string Prodotto = @"Software\VB and VBA Program Settings\DMT Professional v3.9\";
        static readonly SqlConnectionStringBuilder Atteso = new SqlConnectionStringBuilder(TestDatabase.ConnectionString);

        static void ScriviChiaveGestore(string gestore, int idUtente)
        {
            using (var chiave = Registry.CurrentUser.CreateSubKey(Prodotto + gestore))
            {
                chiave.SetValue("UserName", Atteso.UserID);
                chiave.SetValue("IDUser", idUtente.ToString());
                chiave.SetValue("Password", "");
            }
        }

        [Fact]
        public void LeggeConnessioneUtenteEAziendaDalRegistro_ModuloSenzaLicenzaDisabilitato()
        {
            TestDatabase.Execute("DELETE FROM Utente WHERE IDUtente = 91; INSERT INTO Utente (IDUtente, Utente, AutentificaNT) VALUES (91, @u, 0)", "@u", Atteso.UserID);
            TestDatabase.Execute("DELETE FROM TitolareLicenza; DELETE FROM Azienda WHERE IDAzienda = 91; DELETE FROM Anagrafica WHERE IDAnagrafica = 91;" +
                " INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, Nome) VALUES (91, N'Rossi', N'Mario'); INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (91, 91);" +
                " INSERT INTO TitolareLicenza (IDAziendaTitolareLicenza) VALUES (91)");
            ScriviChiaveGestore("TESTGESTORE", 91);

            var globals = new ApplicationGlobals("TESTGESTORE", "TSTEST__");

            var cs = new SqlConnectionStringBuilder(globals.GetConnectionString());
            Assert.Equal(Atteso.DataSource, globals.Server);
            Assert.Equal(Atteso.InitialCatalog, globals.Database);
            Assert.Equal("0", globals.Trusted);
            Assert.Equal(Atteso.UserID, cs.UserID);
            Assert.Equal(Atteso.Password, cs.Password);
            Assert.Equal(Atteso.UserID, globals.Utente.UtenteUName);
            Assert.Equal("Rossi Mario", globals.DescrizioneAzienda);
            Assert.Equal("DMT Professional", globals.NomeGestionale);
            Assert.False(globals.ModuleEnabled);

            globals.ClearRegistry();
            Assert.False(globals.RegistryInfo.ExistRegistryKey());
        }

        [Fact]
        public void SenzaChiaveDelGestore_NessunUtenteENessunModulo()
        {
            var globals = new ApplicationGlobals("GESTOREASSENTE", "TSTEST__");

            Assert.Null(globals.Utente);
            Assert.False(globals.ModuleEnabled);
        }
    }
}
