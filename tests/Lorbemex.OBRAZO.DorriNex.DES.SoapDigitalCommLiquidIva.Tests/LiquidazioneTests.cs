using System;
using System.Linq;
using System.Text;
using Enterprise.Tests;
using Microsoft.Win32;
using Xunit;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapDigitalCommLiquidIva.Tests
{
    /// <summary>
    /// Il server COM come lo usa il programma VB6: dall'interfaccia, con il nome del prodotto i cui
    /// MenuSettings (scritti da stubs/services.sh) danno il database e la filiale corrente.
    /// I servizi (riga HUB_Servizi 1) sono quelli dello stand-in.
    /// </summary>
    public class LiquidazioneTests : IDisposable
    {
        const string Prodotto = "DMT Professional v3.9", Cf = "04815230158", Segreto = "Brianza-2024";
        const int Az = 9301;
        static readonly string Url = "https://127.0.0.1:" + (Environment.GetEnvironmentVariable("WEBSERVICES_PORT") ?? "8443");

        readonly IDigitalCommLiquidIvaServiceWrapper _com = new DigitalCommLiquidIvaServiceWrapper();
        readonly RegistryKey _menu = Registry.CurrentUser.CreateSubKey(@"Software\VB and VBA Program Settings\" + Prodotto + @"\MenuSettings");
        readonly object _filialePrima;

        static object Sql(string sql, params object[] valori) => TestDatabase.Execute(sql, valori);

        public LiquidazioneTests()
        {
            // La filiale scelta nel menu.
            _filialePrima = _menu.GetValue("LASTBRANCH");
            _menu.SetValue("LASTBRANCH", Az.ToString());
            foreach (var tabella in new[] { "Anagrafica WHERE IDAnagrafica", "Azienda WHERE IDAzienda", "AttivitaAzienda WHERE IDAttivitaAzienda", "Filiale WHERE IDFiliale",
                "HUB_ConfigKitAdempimenti WHERE IDAzienda", "DocExchange WHERE IDOggetto", "HUB_Servizi WHERE IDServizi = 1 OR IDServizi" })
                Sql("DELETE FROM " + tabella + " = @a", "@a", Az);
            Sql("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, CodiceFiscale, PartitaIva) VALUES (@a, N'Officine Meccaniche Brianza S.r.l.', @cf, @cf)", "@a", Az, "@cf", Cf);
            Sql("INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (@a, @a)", "@a", Az);
            Sql("INSERT INTO AttivitaAzienda (IDAttivitaAzienda, IDAzienda, AttivitaAzienda) VALUES (@a, @a, 'Officina')", "@a", Az);
            Sql("INSERT INTO Filiale (IDFiliale, DataUltimaVariazione, Filiale, IDAttivitaAzienda, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@a, @d, 'Monza', @a, 1, 0)", "@a", Az, "@d", DateTime.Now);
            Sql("INSERT INTO HUB_Servizi (IDServizi, ApplicationName, AuthServiceUri, DigitalCommUrl) VALUES (1, N'TS060', @u, @l)", "@u", Url + "/auth/v1", "@l", Url + "/liquidazione/v2");
        }

        public void Dispose()
        {
            if (_filialePrima == null) _menu.DeleteValue("LASTBRANCH", false); else _menu.SetValue("LASTBRANCH", _filialePrima);
            _menu.Dispose();
        }

        static void Comunicazione(int id, int tipo, string nome, byte[] contenuto, bool firmata)
        {
            Sql($"INSERT INTO DocExchange (IDDocExchange, IDOggetto, IDTipoOggetto, DataCreazione, {(firmata ? "NomeDocSigned, DocSigned" : "NomeDocXML, DocXML")}) VALUES (@id, @a, @t, @d, @n, @c)",
                "@id", id, "@a", Az, "@t", tipo, "@d", DateTime.Now, "@n", nome, "@c", contenuto);
        }

        static object Colonna(string colonna, int id) => Sql($"SELECT {colonna} FROM DocExchange WHERE IDDocExchange = @id", "@id", id);

        [Fact]
        public void Credenziali_SalvateConPinCifrato_RilettEVerificate()
        {
            Assert.Equal("", _com.SaveCredentials(Prodotto, Cf, Segreto, "11111"));
            Assert.Equal("", _com.SaveCredentials(Prodotto, Cf, Segreto, "24680"));

            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM HUB_ConfigKitAdempimenti WHERE IDAzienda = @a", "@a", Az)));
            Assert.Equal(new string("24680".Select(c => (char)(c ^ 150)).ToArray()), Sql("SELECT PIN FROM HUB_ConfigKitAdempimenti WHERE IDAzienda = @a", "@a", Az));
            Assert.Equal("OK", _com.LoadCredentials(Prodotto, out string id, out string segreto, out string pin));
            Assert.Equal(new[] { Cf, Segreto, "24680" }, new[] { id, segreto, pin });
            Assert.NotEqual("Errore", _com.VerifyCredentials(Prodotto, Cf, Segreto));
            Assert.NotEmpty(_com.VerifyCredentials(Prodotto, Cf, Segreto));
            Assert.Equal("Errore", _com.VerifyCredentials(Prodotto, Cf, "Brianza-2025"));
        }

        [Fact]
        public void InviaLiquidazioneIVA_LiquidazioneEDichiarazioneFirmata_EsitiSuDocExchange()
        {
            _com.SaveCredentials(Prodotto, Cf, Segreto, "24680");
            Comunicazione(93001, 352, "IT04815230158_LI_00001.xml", Encoding.UTF8.GetBytes("<Fornitura><Intestazione><CodiceFornitura>IVP18</CodiceFornitura></Intestazione></Fornitura>"), false);
            Comunicazione(93002, 353, "IT04815230158_DI_00001.xml.p7m", new byte[] { 0x30, 0x82, 0x01, 0x0a }, true);

            string esito = _com.InviaLiquidazioneIVA(Prodotto, 93001, out bool errore);

            Assert.False(errore, esito);
            foreach (var (id, nome, testo) in new[] { (93001, "IT04815230158_LI_00001.xml", "firmato e trasmesso"), (93002, "IT04815230158_DI_00001.xml.p7m", "trasmesso") })
            {
                string hubId = (string)Colonna("HubID", id);
                Assert.Equal($"{Url}/liquidazione/v2/ricevute/{hubId}", Colonna("UrlCIva", id));
                string messaggio = (string)Colonna("EsitoInvioCIva", id);
                Assert.Equal($"File {nome} {testo} all'Agenzia delle Entrate: protocollo {Colonna("SdiID", id)}", messaggio);
                Assert.Contains(nome + " - " + messaggio, esito);
            }
        }

        [Fact]
        public void InviaLiquidazioneIVA_NonFirmataSenzaPin_ErroreConIlMessaggioDelServizio()
        {
            _com.SaveCredentials(Prodotto, Cf, Segreto, "");
            Comunicazione(93001, 352, "IT04815230158_LI_00002.xml", Encoding.UTF8.GetBytes("<Fornitura/>"), false);

            string esito = _com.InviaLiquidazioneIVA(Prodotto, 93001, out bool errore);

            Assert.True(errore);
            Assert.Equal("PIN del firmatario obbligatorio per firmare il file", Colonna("EsitoInvioCIva", 93001));
            Assert.Equal(DBNull.Value, Colonna("SdiID", 93001));
            Assert.Contains("IT04815230158_LI_00002.xml - PIN del firmatario obbligatorio", esito);
        }
    }
}
