using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Lorbemex.OBRAZO.UI;
using TalviTra.Controls;
using Xunit;
using static TalviTra.Tests.Ambiente;

namespace TalviTra.Tests
{
    /// <summary>Cruscotto "LorbemexOggi", home delle aree, notizie ed estensioni dalla finestra principale.</summary>
    public class CruscottoTests : IClassFixture<Ambiente>
    {
        static readonly Type TipoImpostazioni = typeof(MainForm).Assembly.GetType("TalviTra.Properties.Settings");
        static readonly object Impostazioni = TipoImpostazioni.GetProperty("Default").GetValue(null);
        static object Impostazione(string nome) => TipoImpostazioni.GetProperty(nome).GetValue(Impostazioni);
        internal static void Imposta(string nome, object valore) => TipoImpostazioni.GetProperty(nome).SetValue(Impostazioni, valore);

        public CruscottoTests() => Nuovo();

        /// <summary>La finestra principale caricata come in TalviTraTests (accesso, Spring, passi del Load).</summary>
        internal static MainForm Principale()
        {
            Chiama(typeof(TalviTraTests), "Login");
            var form = (MainForm)Chiama(typeof(TalviTraTests), "Principale", false);
            Chiama(typeof(TalviTraTests), "Carica", form);
            return form;
        }

        internal static void Clic(MainForm form, string pulsante) => Campo<BarItem>(form, pulsante).PerformClick();

        internal static IEnumerable<T> Discendenti<T>(Control c) =>
            c.Controls.Cast<Control>().SelectMany(f => (f is T ? new[] { (T)(object)f } : new T[0]).Concat(Discendenti<T>(f)));

        [Fact]
        public void LorbemexOggi_RiquadriDi019_AggiornaLiRicarica()
        {
            SulThreadUI(() =>
            {
                var form = Principale();
                Clic(form, "barButtonHomeAzienda");
                var cruscotto = Campo<DashboardContainerControl>(form, "dashboardContainerControl");
                Assert.True(cruscotto.Visible);
                Assert.True(Campo<BarItem>(form, "barButtonDashboardRefresh").Enabled);
                // Ogni nome di tipo che la finestra registra si risolve nel suo controllo.
                Assert.Equal(new[] { typeof(ScadutoClienteDashboardControl), typeof(ScadutoFornitoreDashboardControl), typeof(NovitàLorbemexDashboardControl),
                    typeof(SaldoContoDashboardControl), typeof(DisponibilitàGiacenzaProdottoDashboardControl), typeof(LineaDirettaRivenditoreDashboardControl) },
                    Discendenti<DashboardControl>(cruscotto).Select(c => c.GetType()));
                Clic(form, "barButtonDashboardRefresh");
                Assert.True(Attendi(() => Discendenti<DashboardControl>(cruscotto).All(c => c.Enabled)));
            });
        }

        [Fact]
        public void ScadenzeClienti_PrimoUsoSenzaPeriodoSalvato_InScadenzaNeiSetteGiorni()
        {
            string[] pulizia = { "DELETE FROM DettaglioScadenza WHERE IDTestataScadenza = 27071", "DELETE FROM TestataScadenza WHERE IDTestataScadenza = 27071",
                "DELETE FROM AbilitaPerTipoOggettoPerUtente WHERE IDUtente = @I" };
            Sql(pulizia);
            Sql("INSERT INTO AbilitaPerTipoOggettoPerUtente (IDUtente, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@I, @I, 1, 1)",
                "INSERT INTO TestataScadenza (IDTestataScadenza, IDAzienda, IDFiliale, IDAnagrafica_CF, IDTipoAnagrafica_CF, NumeroDocumento) VALUES (27071, @I, @I, @I, 2, '71')");
            // Una rata fra tre giorni, una fra sessanta.
            foreach (var (rata, giorni, importo) in new[] { (1, 3, 30m), (2, 60, 600m) })
                Enterprise.Tests.TestDatabase.Execute("INSERT INTO DettaglioScadenza (IDDettaglioScadenza, IDTestataScadenza, NumeroRata, DataScadenza, ImportoScadenza) VALUES (@id, 27071, @n, @d, @i)",
                    "@id", 27070 + rata, "@n", rata, "@d", DateTime.Today.AddDays(giorni), "@i", importo);
            try
            {
                // Primo uso: nessun periodo salvato per le scadenze dei clienti.
                Imposta("DataRangeScadutoCliente", null);
                SulThreadUI(() =>
                {
                    var form = Principale();
                    Clic(form, "barButtonHomeAzienda");
                    var cruscotto = Campo<DashboardContainerControl>(form, "dashboardContainerControl");
                    var riquadro = Discendenti<ScadutoClienteDashboardControl>(cruscotto).Single();
                    Assert.True(Attendi(() => riquadro.Enabled && riquadro.IncassiInScadenzaCollections != null));
                    Assert.Equal(new[] { 30m }, riquadro.IncassiInScadenzaCollections.Select(r => r.ImportoRata));
                    Assert.Equal("7 Giorni", cruscotto.SettingsDashboard["DataRangeScadutoCliente"]);
                });
            }
            finally
            {
                Sql(pulizia);
            }
        }

        [Fact]
        public void SaldoConto_ContiScelti_SaldoDelleRigheNellEsercizioCorrente()
        {
            string[] pulizia = { "DELETE FROM RigaMovimentoContabile WHERE IDElementoPDC IN (@I, @L)", "DELETE FROM ElementoPDC WHERE IDElementoPDC IN (@I, @L)",
                "DELETE FROM ContoPDC WHERE IDContoPDC = @I", "DELETE FROM PianoDeiConti WHERE IDPianoDeiConti IN (@I, @L)", "DELETE FROM Esercizio WHERE IDEsercizio IN (@I, @L)" };
            Sql(pulizia);
            Sql("INSERT INTO Esercizio (IDEsercizio, IDAzienda, IDTipoEsercizio, Esercizio) VALUES (@I, @I, 1, '2026')",
                "INSERT INTO Esercizio (IDEsercizio, IDAzienda, IDTipoEsercizio, Esercizio) VALUES (@L, @I, 2, '2025')",
                "INSERT INTO PianoDeiConti (IDPianoDeiConti, IDEsercizio, TipoPDC, IDAzienda) VALUES (@I, @I, 1, @I)",
                "INSERT INTO PianoDeiConti (IDPianoDeiConti, IDEsercizio, TipoPDC, IDAzienda) VALUES (@L, @L, 1, @I)",
                "INSERT INTO ContoPDC (IDContoPDC, ContoPDC) VALUES (@I, 'Banca Popolare c/c')",
                "INSERT INTO ElementoPDC (IDElementoPDC, IDPianoDeiConti, IDTipoConto, CodificaCompleta, IDContoPDC) VALUES (@I, @I, 1, '18.01.001', @I)",
                "INSERT INTO ElementoPDC (IDElementoPDC, IDPianoDeiConti, IDTipoConto, CodificaCompleta, IDContoPDC) VALUES (@L, @L, 1, '18.01.001', @I)",
                "INSERT INTO RigaMovimentoContabile (IDRigaMovimentoContabile, IDTestataMovimentoContabile, IDElementoPDC, Segno, Importo) VALUES (27011, 1, @I, 'D', 1500)",
                "INSERT INTO RigaMovimentoContabile (IDRigaMovimentoContabile, IDTestataMovimentoContabile, IDElementoPDC, Segno, Importo) VALUES (27012, 1, @I, 'A', 400)",
                "INSERT INTO RigaMovimentoContabile (IDRigaMovimentoContabile, IDTestataMovimentoContabile, IDElementoPDC, Segno, Importo) VALUES (27013, 1, @L, 'A', 9000)");
            try
            {
                SulThreadUI(() =>
                {
                    var form = Principale();
                    Clic(form, "barButtonHomeAzienda");
                    var cruscotto = Campo<DashboardContainerControl>(form, "dashboardContainerControl");
                    Assert.True(Attendi(() => Discendenti<DashboardControl>(cruscotto).All(c => c.Enabled)));
                    // Il conto scelto da "Opzioni" del riquadro.
                    cruscotto.SettingsDashboard["IdContoPdcList"] = new List<int> { Id };
                    Clic(form, "barButtonDashboardRefresh");
                    var riquadro = Discendenti<SaldoContoDashboardControl>(cruscotto).Single();
                    Assert.True(Attendi(() => riquadro.Enabled && Discendenti<ListView>(riquadro).Single().Items.Count > 0));
                    var saldo = (InformationAboutSaldoConto)Assert.Single(Discendenti<ListView>(riquadro).Single().Items.Cast<ListViewItem>()).Tag;
                    Assert.Equal(("18.01.001", 1100m, "D"), (saldo.CodificaCompleta, saldo.Saldo, saldo.Segno));
                });
            }
            finally
            {
                Sql(pulizia);
            }
        }

        [Fact]
        public void GiacenzaProdotto_ArticoliScelti_QuantitaAggiornateDalDatabase()
        {
            Sql("DELETE FROM Articolo WHERE IDArticolo = @I", "INSERT INTO Articolo (IDArticolo, IDAzienda, Giacenza, Disponibilita) VALUES (@I, @I, 42, 30.5)");
            try
            {
                SulThreadUI(() =>
                {
                    var form = Principale();
                    Clic(form, "barButtonHomeAzienda");
                    var cruscotto = Campo<DashboardContainerControl>(form, "dashboardContainerControl");
                    Assert.True(Attendi(() => Discendenti<DashboardControl>(cruscotto).All(c => c.Enabled)));
                    // L'articolo scelto da "Opzioni" (SelectProductsDialog), con le quantità di allora.
                    cruscotto.SettingsDashboard["ArticoliSelezionati"] = new ElencoArticoliCollection { new InformationAboutProducts { OID = Id, CodiceArticolo = "VITE-M8", Descrizione = "Vite M8" } };
                    Clic(form, "barButtonDashboardRefresh");
                    var riquadro = Discendenti<DisponibilitàGiacenzaProdottoDashboardControl>(cruscotto).Single();
                    Assert.True(Attendi(() => riquadro.Enabled && Discendenti<ListView>(riquadro).Single().Items.Count > 0));
                    var articolo = (InformationAboutProducts)Assert.Single(Discendenti<ListView>(riquadro).Single().Items.Cast<ListViewItem>()).Tag;
                    Assert.Equal(("VITE-M8", 42m, 30.5m), (articolo.CodiceArticolo, articolo.Giacenza, articolo.Disponibilita));
                });
            }
            finally
            {
                Sql("DELETE FROM Articolo WHERE IDArticolo = @I");
            }
        }

        [Theory]
        [InlineData("barButtonHomeVendite", typeof(VenditeHome), typeof(VenditeHomeButtons), "IsVenditeButtonView")]
        [InlineData("barButtonHomeAcquisti", typeof(AcquistiHome), typeof(AcquistiHomeButtons), "IsAcquistiButtonView")]
        [InlineData("barButtonHomeContablità", typeof(ContabilitàHome), typeof(ContabilitàHomeButtons), "IsContabilitaButtonView")]
        public void HomeDiArea_CambiaVista_AlternaLeDueHomeERicordaLaScelta(string pulsante, Type home, Type tasti, string impostazione)
        {
            SulThreadUI(() =>
            {
                Imposta(impostazione, false);
                var form = Principale();
                Clic(form, pulsante);
                Assert.IsType(home, Campo<Control>(form, "currentHomeControl"));
                Clic(form, "barButtonCambiaVista");
                Assert.IsType(tasti, Campo<Control>(form, "currentHomeControl"));
                Assert.True(Campo<Control>(form, "currentHomeControl").Visible);
                Assert.Equal(true, Impostazione(impostazione));
                Clic(form, pulsante);
                Assert.IsType(tasti, Campo<Control>(form, "currentHomeControl"));
            });
        }

        [Fact]
        public void Estensioni_AlberoDelleFunzioniPersonalizzate_SezioneNellaHomeEFunzioneAvviata()
        {
            Sql("DELETE FROM VoceMenu WHERE IDFiliale = @I",
                "DELETE FROM Funzione WHERE IDFunzione = 12703",
                "INSERT INTO Funzione (IDFunzione, IDTipoOggetto, Funzione, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete) VALUES (12703, @T, 'Listino speciale', GETDATE(), 1, 0)",
                "INSERT INTO VoceMenu (IDVoceMenu, IDVoceMenuPadre, IDFiliale, IDFunzione, VoceMenu, Progressivo) VALUES (27001, NULL, @I, NULL, 'Magazzino', 1)",
                "INSERT INTO VoceMenu (IDVoceMenu, IDVoceMenuPadre, IDFiliale, IDFunzione, VoceMenu, Progressivo) VALUES (27002, 27001, @I, NULL, 'Listini', 1)",
                "INSERT INTO VoceMenu (IDVoceMenu, IDVoceMenuPadre, IDFiliale, IDFunzione, VoceMenu, Progressivo) VALUES (27003, 27002, @I, 12703, 'Listino speciale', 1)",
                "INSERT INTO VoceMenu (IDVoceMenu, IDVoceMenuPadre, IDFiliale, IDFunzione, VoceMenu, Progressivo) VALUES (27004, 27002, @I, @T, 'Fatture', 2)");
            try
            {
                SulThreadUI(() =>
                {
                    var form = Principale();
                    var gruppo = Campo<NavBarControl>(form, "navBarControl").Groups["navBarEstensioni"];
                    Campo<NavBarControl>(form, "navBarControl").ActiveGroup = gruppo;
                    Chiama(form, "ShowLoadableHomeControl", gruppo, true);
                    var estensioni = Assert.IsType<EstensioniHome>(Campo<Control>(form, "currentHomeControl"));
                    var albero = Discendenti<TreeView>(gruppo.ControlContainer).Single();
                    albero.ExpandAll();
                    // Le funzioni del programma (sotto 10000) non sono estensioni.
                    Assert.Equal("Magazzino/Listini/Listino speciale", string.Join("/", Nodi(albero.Nodes).Select(n => n.Text)));
                    // Il nodo della sezione rifà la home intorno a sé; quello della funzione la avvia.
                    var albero2 = Discendenti<GroupLinkCustomTasks>(gruppo.ControlContainer).Single();
                    var nodi = Nodi(albero.Nodes).ToList();
                    albero.SelectedNode = nodi[1];
                    Chiama(form, "TaskClicked", albero2, new TaskClickedEventArgs((Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione)null));
                    Assert.Equal("Listini", Discendenti<VerticalCustomTasksView>(estensioni).Single().TopLabel);
                    albero.SelectedNode = nodi[2];
                    Chiama(form, "TaskClicked", albero2, new TaskClickedEventArgs((Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione)nodi[2].Tag));
                });
            }
            finally
            {
                Sql("DELETE FROM VoceMenu WHERE IDFiliale = @I", "DELETE FROM Funzione WHERE IDFunzione = 12703");
            }
            Assert.Contains("\tIDFunction=12703", Avvio("VENDITE27"));
        }

        static IEnumerable<TreeNode> Nodi(TreeNodeCollection nodi) => nodi.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodi(n.Nodes)));

    }

    /// <summary>
    /// Sotto Mono, dopo lo scaricamento dei canali (e l'avviso delle non lette) la configurazione del processo
    /// a volte non dà più le sue sezioni: le prove seguenti non ricreano il contesto di Spring. Perciò la prova
    /// delle notizie gira solo da sola: TALVITRA_NOTIZIE=1 dotnet test ... --filter FullyQualifiedName~NotizieTests.
    /// </summary>
    public sealed class FactDaSolaAttribute : FactAttribute
    {
        public FactDaSolaAttribute()
        {
            if (Environment.GetEnvironmentVariable("TALVITRA_NOTIZIE") != "1")
                Skip = "Gira da sola (TALVITRA_NOTIZIE=1): sotto Mono guasta la configurazione delle prove seguenti.";
        }
    }

    public class NotizieTests : IClassFixture<Ambiente>
    {
        public NotizieTests() => Nuovo();

        /// <summary>Un canale RSS servito su 127.0.0.1 (HTTP/1.0, porta libera) dalla prova; conta le richieste.</summary>
        sealed class Feed : IDisposable
        {
            readonly System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            public int Richieste;
            public readonly string Url;

            public Feed(string titolo, params string[] notizie)
            {
                listener.Start();
                Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/feed.xml";
                var corpo = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><rss version=\"2.0\"><channel><title>" + titolo + "</title><link>http://127.0.0.1/</link><description>d</description>"
                    + string.Concat(notizie.Select((n, i) => "<item><title>" + n + "</title><link>http://127.0.0.1/" + i + "</link><guid>n" + i + "</guid><description>" + n + "</description><pubDate>Mon, 07 Dec 2026 10:0" + i + ":00 GMT</pubDate></item>"))
                    + "</channel></rss>");
                var testa = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: application/rss+xml\r\nContent-Length: " + corpo.Length + "\r\nConnection: close\r\n\r\n");
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                            using (var client = listener.AcceptTcpClient())
                            using (var stream = client.GetStream())
                            {
                                stream.Read(new byte[8192], 0, 8192);
                                Interlocked.Increment(ref Richieste);
                                stream.Write(testa, 0, testa.Length);
                                stream.Write(corpo, 0, corpo.Length);
                            }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            public void Dispose() => listener.Stop();
        }

        static string[] Cache()
        {
            string radice = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), ".isolated-storage");
            return Directory.Exists(radice) ? Directory.GetFiles(radice, "DMTBlog*.bin", SearchOption.AllDirectories) : new string[0];
        }

        [FactDaSola]
        public void Notizie_CanaliDalleImpostazioni_CacheEAvvisoDelleNonLette()
        {
            var canali = new[] { "BlogNovita", "BlogFiscoContabilita", "BlogNewsRadiocor", "BlogNormeTributi", "BlogPMI" };
            var feed = canali.Select((c, i) => i == 0 ? new Feed("Novità", "Nuova release 3.9", "Corso di aggiornamento") : new Feed(c)).ToArray();
            var novita = feed[0];
            {
                CruscottoTests.Imposta("BlogActive", true);
                for (int i = 0; i < canali.Length; i++) CruscottoTests.Imposta(canali[i], feed[i].Url);
                // L'utente ha tolto dal cruscotto la "Linea diretta": con i blog attivi il suo WebBrowser, sotto Mono senza motore, guasta la configurazione del processo.
                CruscottoTests.Imposta("AvailableControlsRight", new DashboardAvailableControlCollection {
                    new DashboardAvailableControl(2, "Lorbemex.DMT.UI.LineaDirettaRivenditoreDashboardControl", "Linea diretta con il tuo rivenditore", true) { Enabled = false } });
                try
                {
                    SulThreadUI(() =>
                    {
                        var form = CruscottoTests.Principale();
                        CruscottoTests.Clic(form, "barButtonDashboardRefresh");
                        Assert.True(Attendi(() => form.ChannelNovita.Items.Count == 2 && !form.IsBusyBackgroundworkerChannel));
                        Assert.Equal("Nuova release 3.9", form.ChannelNovita.Items.First().Title);
                        // Il riquadro Novità del cruscotto mostra il canale.
                        CruscottoTests.Clic(form, "barButtonHomeAzienda");
                        var riquadro = CruscottoTests.Discendenti<NovitàLorbemexDashboardControl>(Campo<Control>(form, "dashboardContainerControl")).Single();
                        Assert.Equal(2, CruscottoTests.Discendenti<ListView>(riquadro).Single().Items.Count);
                        // L'avviso delle non lette.
                        var avviso = Campo<NotifyUnreadFeedComponent>(form, "notifyUnreadFeedComponent");
                        Chiama(avviso, "timer_Tick", null, EventArgs.Empty);
                        Assert.True(Campo<NotifyIcon>(avviso, "notifyIcon").Visible);
                        // La cache che la chiusura della finestra scrive e il prossimo avvio legge.
                        var prima = DateTime.Now.AddSeconds(-1);
                        Chiama(form, "SaveChannel");
                        Assert.Contains(Cache(), f => Path.GetFileName(f) == "DMTBlogNovita.bin" && File.GetLastWriteTime(f) >= prima);
                        // Il lavoro in background (canali, riquadri) finisce qui, non nella prova seguente.
                        Assert.True(Attendi(() => !form.IsBusyBackgroundworkerChannel && CruscottoTests.Discendenti<DashboardControl>(Campo<Control>(form, "dashboardContainerControl")).All(c => c.Enabled)));
                    });
                }
                finally
                {
                    CruscottoTests.Imposta("BlogActive", false);
                    CruscottoTests.Imposta("AvailableControlsRight", null);
                    foreach (var f in feed) f.Dispose();
                    // Sotto Mono scorrere le notizie lette dalla cache toglie al processo la sua configurazione (e a Spring il contesto): nessuna cache per le prove seguenti.
                    foreach (string f in Cache()) File.Delete(f);
                }
            }
        }
    }
}
