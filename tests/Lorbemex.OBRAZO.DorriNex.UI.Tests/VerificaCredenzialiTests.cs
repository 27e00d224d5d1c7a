using System.Collections.Generic;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using Lorbemex.OBRAZO.DorriNex.UI.Event;
using Lorbemex.OBRAZO.DorriNex.UI.Presenter;
using Lorbemex.OBRAZO.DorriNex.UI.View;
using Lorbemex.OBRAZO.DorriNex.UI.ViewModel;
using System.Threading.Tasks;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// "Verifica credenziali" della finestra Pianifica (SeltaRen, MelnoRa): l'utente proposto, quello
    /// del computer, con una password è valido e abilita Pianifica; un utente che non esiste no.
    /// </summary>
    public class VerificaCredenzialiTests
    {
        readonly List<string> messaggi = new List<string>();

        [EventSubscription("topic://MainView/ShowDialog", typeof(OnPublisher))]
        public void Mostra(object sender, ShowMessageBoxEventArgs e) => messaggi.Add(e.Message);

        [Fact]
        public void VerificaCredenziali_UtenteDelComputer_AbilitaPianifica()
        {
            ThreadUI.Esegui(() =>
            {
                var broker = new EventBroker();
                broker.Register(this);
                var presenter = new OpzioniRicorrenzaPresenter(new OpzioniRicorrenzaView { ViewModel = new OpzioniRicorrenzaViewModel() }, broker);
                var pianifica = new PianificaView { ViewModel = new PianificaViewModel() };
                pianifica.AddOpzioniRicorrenzaView(presenter.View);
                pianifica.SimpleButtonPianifica.Enabled = false;

                presenter.View.PasswordDominio = "segreta";
                presenter.View.ViewModel.VerificaUtente();
                Assert.True(pianifica.SimpleButtonPianifica.Enabled);
                Assert.Equal(new[] { "Le credenziali specificate sono valide." }, messaggi);

                presenter.View.UtenteDominio = "utente.inesistente";
                presenter.View.ViewModel.VerificaUtente();
                Assert.False(pianifica.SimpleButtonPianifica.Enabled);
                Assert.Equal("Attenzione! Le credenziali specificate non sono valide.", messaggi[1]);
                return Task.CompletedTask;
            });
        }
    }
}
