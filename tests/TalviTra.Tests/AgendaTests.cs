using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using Enterprise.Tests;
using Spring.Context.Support;
using TalviTra.Controls;
using Xunit;
using static TalviTra.Tests.Ambiente;

namespace TalviTra.Tests
{
    /// <summary>L'agenda della finestra principale, con gli appuntamenti di tt27 e di tt27b e le etichette di sistema.</summary>
    public class AgendaTests : IClassFixture<Ambiente>
    {
        static readonly Guid Mio = new Guid("27000000-0000-0000-0000-000000000001"), Pubblico = new Guid("27000000-0000-0000-0000-000000000002"),
            AltruiPrivato = new Guid("27000000-0000-0000-0000-000000000003");
        static readonly DateTime Oggi = DateTime.Today;

        public AgendaTests()
        {
            Nuovo();
            Sql("DELETE FROM Appuntamento WHERE IDAzienda = @I OR IDUtente IN (@I, @L)", "DELETE FROM OggettoSorgentePerAppuntamento WHERE IDAzienda = @I",
                "DELETE FROM RepOggettiPerAppuntamento WHERE IDAzienda = @I", "DELETE FROM AppuntamentoEtichetta");
            string[] etichette = { "Nessuna", "Scadenze clienti", "Scadenze fornitori", "Ordini in evasione", "Ordini in consegna", "Offerte in scadenza",
                "Preventivi in scadenza", "Schede intervento in scadenza", "Schede intervento da rinnovare", "Scadenze clienti insolute", "Scadenze fornitori insolute", "Picking list" };
            for (int i = 0; i < etichette.Length; i++)
                TestDatabase.Execute("INSERT INTO AppuntamentoEtichetta (IDAppuntamentoEtichetta, AppuntamentoEtichetta, Sistema, Colore) VALUES (@id, @nome, 1, @colore)",
                    "@id", i + 1, "@nome", etichette[i], "@colore", System.Drawing.Color.FromArgb(40 + i * 15, 120, 200).ToArgb());
            Appuntamento(Mio, "Riunione di reparto", Id, true);
            Appuntamento(Pubblico, "Visita cliente Bergamo", Lecco, false);
            Appuntamento(AltruiPrivato, "Dentista", Lecco, true);
        }

        static void Appuntamento(Guid id, string oggetto, int utente, bool privato) =>
            TestDatabase.Execute("INSERT INTO Appuntamento (IDAppuntamento, Tipo, DataInizio, DataFine, TuttoIlGiorno, Oggetto, Stato, Etichetta, Risorse, Privato, IDUtente) " +
                "VALUES (@id, 0, @inizio, @fine, 0, @oggetto, 2, 0, @risorse, @privato, @utente)", "@id", id, "@inizio", Oggi.AddHours(9), "@fine", Oggi.AddHours(10),
                "@oggetto", oggetto, "@risorse", "<ResourceIds><ResourceId Type=\"System.Int32\" Value=\"" + utente + "\" /></ResourceIds>", "@privato", privato, "@utente", utente);

        /// <summary>La finestra principale caricata e il gruppo Agenda scelto nella barra di navigazione (agenda attiva).</summary>
        static AppuntamentiHome Agenda(out MainForm form)
        {
            TalviTraTests.Login();
            form = TalviTraTests.Principale();
            TalviTraTests.Carica(form);
            var barra = Campo<NavBarControl>(form, "navBarControl");
            // Come alla fine di MainForm_Load.
            barra.ActiveGroupChanged += (NavBarGroupEventHandler)Delegate.CreateDelegate(typeof(NavBarGroupEventHandler), form, "navBarControl_ActiveGroupChanged");
            barra.ActiveGroup = barra.Groups["navBar92add16f-171e-4690-bee5-f42a3f3a618e"];
            return (AppuntamentiHome)ContextRegistry.GetContext().GetObject("ISchedulerMainView");
        }

        static string[] Oggetti(AppuntamentiHome agenda) =>
            agenda.SchedulerControl.Storage.Appointments.Items.Select(a => a.Subject).OrderBy(s => s).ToArray();

        /// <summary>Gli oggetti degli appuntamenti che l'agenda mostra (le righe del suo elenco).</summary>
        static string[] Mostrati(AppuntamentiHome agenda) =>
            Campo<ListView>(agenda.SchedulerControl, "_elenco").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).OrderBy(s => s).ToArray();

        [Fact]
        public void Apri_AppuntamentiDegliUtentiComeRisorseEViste()
        {
            SulThreadUI(() =>
            {
                var agenda = Agenda(out MainForm form);

                Assert.Equal(new[] { "Riunione di reparto", "Visita cliente Bergamo" }, Oggetti(agenda));
                // Le risorse sono gli utenti più l'utente automatico; spuntati l'utente corrente e l'automatico.
                var risorse = Campo<ResourcesCheckedListBoxControl>(ContextRegistry.GetContext().GetObject("ISchedulerChoiceView"), "resourcesControl");
                Assert.Equal(new[] { "DMT Professional", "Tina Test", "tt27b" }, risorse.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i => i.Description).OrderBy(d => d));
                Assert.Equal(new[] { "DMT Professional", "Tina Test" }, risorse.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => i.Description).OrderBy(d => d));
                Assert.Equal(new[] { "Riunione di reparto" }, Mostrati(agenda));
                risorse.SetItemChecked(risorse.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().ToList().FindIndex(i => i.Description == "tt27b"), true);
                Assert.Equal(new[] { "Riunione di reparto", "Visita cliente Bergamo" }, Mostrati(agenda));

                // Le viste scelte nella barra: settimana, mese, elenco.
                var barra = Campo<NavBarControl>(ContextRegistry.GetContext().GetObject("ISchedulerChoiceView"), "navBarControl");
                barra.PerformClick(barra.Groups[0].ItemLinks.Single(l => l.Item.Caption == "Mese"));
                Assert.Equal(SchedulerViewType.Month, agenda.SchedulerControl.ActiveViewType);
                Assert.EndsWith(Application.CurrentCulture.DateTimeFormat.GetMonthName(DateTime.Today.Month) + " " + DateTime.Today.Year, Campo<Control>(form, "labelControlDescription").Text);
                barra.PerformClick(barra.Groups[0].ItemLinks.Single(l => l.Item.Caption == "Elenco"));
                Assert.True(Campo<DevExpress.XtraGrid.GridControl>(agenda, "gridControl").Visible);
                Assert.EndsWith("Agenda - Elenco", Campo<Control>(form, "labelControlDescription").Text);
            });
        }
    }
}
