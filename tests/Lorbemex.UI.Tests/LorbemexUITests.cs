using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Enterprise.Tests;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using Lorbemex.OBRAZO.UI;
using Lorbemex.UI.Kickstart;
using DevExpress.Xpo;
using Xunit;

namespace Lorbemex.UI.Tests
{
    // Le form si mostrano: sotto Linux serve un display (xvfb-run -a dotnet test).
    public class LorbemexUITests
    {
        class Logon : KickstartLogonForm
        {
            public bool Annulla;
            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                (Annulla ? buttonCancel : buttonOK).PerformClick();
            }
        }

        class Splash : KickstartSplashForm
        {
            public static readonly List<string> Testi = new List<string>();
            protected override void SetStatus(string text) { lock (Testi) Testi.Add(text); }
            protected override void SetInfo(params object[] data) { lock (Testi) Testi.Add(string.Join("|", data)); }
        }

        class Principale : KickstartMainForm
        {
            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                KickstartCoordinator.SplashForm.SafeClose();
                Close();
            }
        }

        class Fabbrica : IKickstartFormFactory
        {
            public bool Annulla;
            public int Logon, Splash, Principale;
            public bool LogonRequired { get { return true; } }
            public KickstartLogonForm CreateLogonForm() { Logon++; return new Logon { Annulla = Annulla }; }
            public KickstartSplashForm CreateSplashForm() { Interlocked.Increment(ref Splash); return new Splash(); }
            public KickstartMainForm CreateMainForm() { Principale++; return new Principale(); }
        }

        [Fact]
        public void Run_RipeteIlLogonSulleCredenzialiErratePoiApreLaFormPrincipale()
        {
            var fabbrica = new Fabbrica();
            int tentativi = 0;
            LogonDialogOkEventHandler ok = (s, e) => e.BadCredentials = ++tentativi == 1;
            KickstartCoordinator.LogonDialogOk += ok;
            try { KickstartCoordinator.Run(fabbrica); }
            finally { KickstartCoordinator.LogonDialogOk -= ok; }

            Assert.Equal(2, fabbrica.Logon);
            Assert.Equal(1, fabbrica.Principale);
            // una splash per tentativo (sul suo thread) più quella posseduta dalla form principale
            Assert.Equal(3, fabbrica.Splash);
            Assert.Equal(2, Splash.Testi.Count(t => t == "Login..."));
            Assert.Contains("Lettura dati...|Lettura dati...", Splash.Testi);
        }

        [Fact]
        public void Run_AnnullaIlLogonSenzaFormPrincipale()
        {
            var fabbrica = new Fabbrica { Annulla = true };
            object annullato = null;
            EventHandler cancel = (s, e) => annullato = s;
            KickstartCoordinator.LogonDialogCancel += cancel;
            try { KickstartCoordinator.Run(fabbrica); }
            finally { KickstartCoordinator.LogonDialogCancel -= cancel; }

            Assert.IsAssignableFrom<KickstartLogonForm>(annullato);
            Assert.Equal(0, fabbrica.Principale);
            Assert.Equal(0, fabbrica.Splash);
        }

        class SaldoConto : SelectSaldoContoDialog
        {
            readonly string pulsante;
            public SaldoConto(Session session, List<int> conti, string pulsante) : base(session, 19397, conti, 0) { this.pulsante = pulsante; }
            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                foreach (var nome in new[] { "simpleButtonAdd", pulsante })
                    ((Button)Controls.Find(nome, true).Single()).PerformClick();
            }
        }

        [Theory]
        [InlineData("simpleButtonCancel", DialogResult.Cancel, new[] { 19301 })]
        [InlineData("simpleButtonOK", DialogResult.OK, new[] { 19301, 19302 })]
        public void SelectSaldoConto_AnnullaLasciaIContiDelChiamante(string pulsante, DialogResult esito, int[] scelti)
        {
            foreach (var tabella in new[] { "ElementoPDC WHERE IDElementoPDC", "ContoPDC WHERE IDContoPDC", "PianoDeiConti WHERE IDPianoDeiConti", "Esercizio WHERE IDEsercizio" })
                TestDatabase.Execute("DELETE FROM " + tabella + " BETWEEN @a AND @b", "@a", 19301, "@b", 19302);
            TestDatabase.Execute("INSERT INTO Esercizio (IDEsercizio, IDAzienda, IDTipoEsercizio, Esercizio) VALUES (19301, 19397, 1, '2026')");
            TestDatabase.Execute("INSERT INTO PianoDeiConti (IDPianoDeiConti, IDEsercizio, TipoPDC, IDAzienda) VALUES (19301, 19301, 1, 19397)");
            foreach (var id in new[] { 19301, 19302 })
            {
                TestDatabase.Execute("INSERT INTO ContoPDC (IDContoPDC, ContoPDC) VALUES (@i, @n)", "@i", id, "@n", "Conto " + id);
                TestDatabase.Execute("INSERT INTO ElementoPDC (IDElementoPDC, IDPianoDeiConti, IDTipoConto, CodificaCompleta, IDContoPDC) VALUES (@i, 19301, 1, @c, @i)", "@i", id, "@c", "18.01." + id);
            }

            // La lista è quella del riquadro (SettingsDashboard["IdContoPdcList"]); il dialogo aggiunge l'altro conto.
            var conti = new List<int> { 19301 };
            using (var session = new Session { ConnectionString = TestDatabase.ConnectionString })
            using (var dialog = new SaldoConto(session, conti, pulsante))
            {
                Assert.Equal(esito, dialog.ShowDialog());
                Assert.Equal(scelti, (esito == DialogResult.OK ? dialog.IdContoPdcList : conti).OrderBy(i => i));
            }
        }

        static void Rata(int id, int testata, DateTime scadenza, decimal importo, DateTime? saldo = null)
        {
            TestDatabase.Execute("INSERT INTO DettaglioScadenza (IDDettaglioScadenza, IDTestataScadenza, NumeroRata, DataScadenza, ImportoScadenza, DataSaldo) VALUES (@id, @t, 1, @d, @i, @s)",
                "@id", id, "@t", testata, "@d", scadenza, "@i", importo, "@s", saldo);
        }

        [Fact]
        public void ScadutoCliente_LeggeLeRateDelleFilialiPermesseDallaVista()
        {
            foreach (var tabella in new[] { "DettaglioScadenza WHERE IDDettaglioScadenza", "TestataScadenza WHERE IDTestataScadenza", "Anagrafica WHERE IDAnagrafica",
                "UtentePerFiliale WHERE IDUtente", "Filiale WHERE IDFiliale", "AbilitaPerTipoOggettoPerUtente WHERE IDUtente", "Utente WHERE IDUtente" })
                TestDatabase.Execute("DELETE FROM " + tabella + " BETWEEN @a AND @b", "@a", 19000, "@b", 19999);
            TestDatabase.Execute("INSERT INTO Utente (IDUtente, Utente) VALUES (@u, @n)", "@u", 19001, "@n", "dashboard");
            TestDatabase.Execute("INSERT INTO Filiale (IDFiliale, DataUltimaVariazione, Filiale, IDAttivitaAzienda, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@f, @d, @n, 1, 1, 0)",
                "@f", 19091, "@d", DateTime.Today, "@n", "Sede");
            TestDatabase.Execute("INSERT INTO UtentePerFiliale (IDUtente, IDFiliale) VALUES (@u, @f)", "@u", 19001, "@f", 19091);
            TestDatabase.Execute("INSERT INTO AbilitaPerTipoOggettoPerUtente (IDUtente, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@u, @f, 1, 131)", "@u", 19001, "@f", 19091);
            TestDatabase.Execute("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica) VALUES (@a, @n)", "@a", 19001, "@n", "Rossi Srl");
            foreach (var (testata, filiale) in new[] { (19101, 19091), (19102, 19092) })
                TestDatabase.Execute("INSERT INTO TestataScadenza (IDTestataScadenza, IDAzienda, IDFiliale, IDAnagrafica_CF, IDTipoAnagrafica_CF, NumeroDocumento) VALUES (@t, 19097, @f, 19001, 2, @n)",
                    "@t", testata, "@f", filiale, "@n", "F" + testata);
            var oggi = DateTime.Today;
            Rata(19201, 19101, oggi.AddDays(-10), 100m);
            Rata(19202, 19101, oggi.AddDays(-5), 1m, oggi);      // già incassata
            Rata(19203, 19101, oggi, 50m);                      // oggi: in scadenza, non scaduta
            Rata(19204, 19101, oggi.AddDays(7), 20m);
            Rata(19205, 19101, oggi.AddDays(8), 70m);           // oltre i 7 giorni
            Rata(19206, 19102, oggi.AddDays(-10), 900m);        // filiale senza permesso

            var dashboard = new DashboardContainerControl();
            dashboard.SettingsDashboard.Add("DataRangeScadutoCliente", "7 Giorni");
            dashboard.AvailableControlsLeft.Add(new DashboardAvailableControl(0, "Lorbemex.DMT.UI.ScadutoClienteDashboardControl", "Scadenze Clienti", true));
            dashboard.AvailableControlsLeft.Add(new DashboardAvailableControl(1, "Lorbemex.DMT.UI.ScadutoFornitoreDashboardControl", "Scadenze Fornitori", true) { Enabled = false });
            dashboard.RepopulateDashboard();
            dashboard.Refresh(new ArgumentDashboardControls(null, null, 19001, 19091, new Azienda { OID = 19097 }, TestDatabase.ConnectionString, new Hashtable()));

            for (int i = 0; i < 500 && dashboard.SettingsDashboard["IncassiInScadenzaCollections"] == null; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            var scaduti = (ElencoScadenzeCollection)dashboard.SettingsDashboard["IncassiScadutiCollections"];
            var inScadenza = (ElencoScadenzeCollection)dashboard.SettingsDashboard["IncassiInScadenzaCollections"];
            Assert.Equal(new[] { 100m }, scaduti.Select(r => r.ImportoRata));
            Assert.Equal("Rossi Srl", scaduti[0].Soggetto);
            Assert.Equal(19101, scaduti[0].IDTestataScadenza);
            Assert.Equal(new[] { 20m, 50m }, inScadenza.Select(r => r.ImportoRata).OrderBy(i => i));
        }
    }
}
