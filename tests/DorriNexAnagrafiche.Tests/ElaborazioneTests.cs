using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using DorriNexAnagrafiche;
using DorriNexAnagrafiche.ViewModel;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Le elaborazioni scelte nella finestra principale, per clienti e fornitori, contro gli
    /// stand-in: gli HubID aggiornati dall'anagrafica dell'hub, le righe di cronologia scritte e
    /// mostrate nella cronologia e il messaggio di fine elaborazione.
    /// </summary>
    public class ElaborazioneTests
    {
        const int Az = Programma.Azienda;
        const string Servizi = "https://127.0.0.1:8443";
        // Sull'hub: 07329460336, 02198740413, 05633180285; non sull'hub: 01234567897.
        static readonly (int id, string cf, string hubId, int tipo)[] Anagrafiche =
        {
            (3031, "07329460336", null, 2), (3032, "02198740413", "VECCHIO", 2), (3033, "01234567897", null, 2),
            (3034, "05633180285", null, 3), (3035, "07329460336", "VECCHIO", 3),
        };

        static void Prepara()
        {
            foreach (var sql in new[] { "DELETE FROM AnagraficaPerTipo WHERE IDAzienda = @a", "DELETE FROM Anagrafica WHERE IDAnagrafica BETWEEN @a AND @a + 9",
                "DELETE FROM Azienda WHERE IDAzienda = @a", "DELETE FROM HUB_Configurazione WHERE IDAzienda = @a", "DELETE FROM HUB_Servizi WHERE IDServizi = @a" })
                TestDatabase.Execute(sql, "@a", Az);
            TestDatabase.Execute("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, CodiceFiscale, PartitaIva, HubID) VALUES (@a, N'Officine Meccaniche Brianza', '04815230158', '04815230158', '04815230158')", "@a", Az);
            TestDatabase.Execute("INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (@a, @a)", "@a", Az);
            foreach (var a in Anagrafiche)
            {
                TestDatabase.Execute("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, CodiceFiscale, PartitaIva, HubID) VALUES (@id, @n, @cf, @cf, @h)", "@id", a.id, "@n", "Anagrafica " + a.id, "@cf", a.cf, "@h", a.hubId);
                TestDatabase.Execute("INSERT INTO AnagraficaPerTipo (IDAnagrafica, IDTipoAnagrafica, IDAzienda) VALUES (@id, @t, @a)", "@id", a.id, "@t", a.tipo, "@a", Az);
            }
            TestDatabase.Execute("INSERT INTO HUB_Configurazione (IDConfigurazione, Configurazioni, Descrizione, IDAzienda, Predefinita, ConfermaAutomatica, AttivaDebug, FlussoStore, DocsXFiliale) VALUES (@a, @x, 'DorriNex', @a, 1, 0, 0, 0, 0)",
                "@a", Az, "@x", "<ConfigurazioniAzienda><Id>04815230158</Id><Secret>Brianza-2024</Secret><AnagraficaServiceUri>" + Servizi + "/anagrafica/v3</AnagraficaServiceUri></ConfigurazioniAzienda>");
            TestDatabase.Execute("INSERT INTO HUB_Servizi (IDServizi, ApplicationName, AuthServiceUri) VALUES (@a, N'TS060', @u)", "@a", Az, "@u", Servizi + "/auth/v1");
        }

        static string HubId(int id) => TestDatabase.Execute("SELECT HubID FROM Anagrafica WHERE IDAnagrafica = @id", "@id", id) as string;

        /// <summary>
        /// archivio 0 clienti, 1 fornitori; elaborazione 0 associa e verifica (tutte), 1 associa
        /// nuovi (senza HubID), 2 verifica (con HubID). Ogni anagrafica elaborata che l'hub conosce
        /// prende come HubID il suo codice fiscale; le altre restano come sono.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 3, "07329460336|02198740413|")]
        [InlineData(0, 1, 2, "07329460336|VECCHIO|")]
        [InlineData(0, 2, 1, "|02198740413|")]
        [InlineData(1, 0, 2, "05633180285|07329460336")]
        [InlineData(1, 1, 1, "05633180285|VECCHIO")]
        [InlineData(1, 2, 1, "|07329460336")]
        public void ElaborazioneDallaFinestra(int archivio, int elaborazione, int elaborati, string attesi)
        {
            Prepara();
            var inizio = DateTime.Now.AddSeconds(-2);
            var messaggi = new Messaggi();
            ThreadUI.Esegui(async () =>
            {
                using (var scope = Programma.Avvia().BeginLifetimeScope(b => b.RegisterInstance(messaggi).As<IMessageBoxService>()))
                using (var mainForm = scope.Resolve<MainForm>())
                {
                    mainForm.Show();
                    var vista = mainForm.ElaborazionePresenter.View;
                    vista.TipoArchivio = archivio;
                    vista.TipoElaborazione = elaborazione;
                    // Il pulsante Elabora lancia questo evento del view model senza attenderlo.
                    var evento = (EventHandlerAsync)typeof(ElaborazioneViewModel).GetField("ElaboraAnagrafiche", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vista.ViewModel);
                    await evento(vista.ViewModel, EventArgs.Empty);

                    var righe = ActivityHistoryManager.GetHistoryFromTask(TestDatabase.ConnectionString, TipoAttivita.ElaborazioneAnagrafiche)
                        .Where(r => r.DataCreazione >= inizio).ToList();
                    Assert.Contains(righe, r => r.Dettaglio.EndsWith("conclusa. Elaborati " + elaborati + "."));
                    var sorgente = (BindingSource)mainForm.CronologiaPresenter.View.Grid.DataSource;
                    for (int i = 0; i < 100 && !righe.All(r => (sorgente.DataSource as System.Collections.Generic.IList<AttivitaPianificataHistory>)?.Any(m => m.ID == r.ID) == true); i++)
                        await Task.Delay(100);
                    var mostrate = (System.Collections.Generic.IList<AttivitaPianificataHistory>)sorgente.DataSource;
                    Assert.All(righe, r => Assert.Contains(mostrate, m => m.ID == r.ID));
                }
            });
            var ids = Anagrafiche.Where(a => a.tipo == 2 + archivio).Select(a => HubId(a.id) ?? "");
            Assert.Equal(attesi, string.Join("|", ids));
            // Il messaggio di fine lavoro, una volta, sopra la finestra.
            Assert.Equal(new[] { "Informazione: L'elaborazione è stata conclusa." }, messaggi);
        }

        class Messaggi : System.Collections.Generic.List<string>, IMessageBoxService
        {
            public DialogResult ShowMessage(IWin32Window owner, MessageType type, string caption, string message)
            {
                Add(caption + ": " + message);
                return DialogResult.OK;
            }
        }
    }
}
