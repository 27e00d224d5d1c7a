using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Enterprise.Tests;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using Xunit;

namespace Lorbemex.OBRAZO.Legacy.Tests
{
    /// <summary>
    /// Azienda 7001 con una attività e le filiali 7001-7003; l'utente 7001 sta nelle filiali 7001 e 7002 e nel
    /// gruppo 7001; gli utenti 7002-7004 servono per le regole del tipo oggetto 1.
    /// </summary>
    public class Dati
    {
        public Dati()
        {
            foreach (var t in new[] { "AbilitaPerTipoOggettoPerUtente WHERE IDUtente", "AbilitaPerTipoOggettoPerGruppo WHERE IDGruppo", "UtentePerFiliale WHERE IDUtente",
                "UtentePerGruppo WHERE IDUtente", "Gruppo WHERE IDGruppo", "Utente WHERE IDUtente", "Filiale WHERE IDFiliale", "AttivitaAzienda WHERE IDAttivitaAzienda",
                "Azienda WHERE IDAzienda", "Anagrafica WHERE IDAnagrafica", "Valuta WHERE IDValuta", "Funzione WHERE IDFunzione", "Oggetto WHERE IDOggetto",
                "ValoriOggettoPerTipo0004 WHERE IDOggetto", "Sezionale WHERE IDSezionale", "Pagamento WHERE IDPagamento" })
                Sql("DELETE FROM " + t + " BETWEEN 7000 AND 7099");
            Sql("DELETE FROM TipoOggetto WHERE IDTipoOggetto = 4");
            Sql("INSERT INTO Valuta (IDValuta, Valuta) VALUES (7001, 'EUR')");
            Sql("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, Nome, IDValuta) VALUES (7001, 'Rossi', 'Mario', 7001)");
            Sql("INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (7001, 7001)");
            Sql("INSERT INTO AttivitaAzienda (IDAttivitaAzienda, IDAzienda, AttivitaAzienda) VALUES (7001, 7001, 'Commercio')");
            for (int f = 7001; f <= 7003; f++)
                Sql("INSERT INTO Filiale (IDFiliale, DataUltimaVariazione, Filiale, IDAttivitaAzienda, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@f, @d, @n, 7001, 1, 0)",
                    "@f", f, "@d", DateTime.Today, "@n", "Filiale " + f);
            for (int u = 7001; u <= 7004; u++)
                Sql("INSERT INTO Utente (IDUtente, Utente) VALUES (@u, @n)", "@u", u, "@n", "utente" + u);
            Sql("INSERT INTO Gruppo (IDGruppo, Gruppo) VALUES (7001, 'Vendite')");
            Sql("INSERT INTO UtentePerGruppo (IDUtente, IDGruppo) VALUES (7001, 7001)");
            Sql("INSERT INTO UtentePerFiliale (IDUtente, IDFiliale) VALUES (7001, 7001), (7001, 7002)");
            // (utente, filiale, azione, tipo): 1 e 4 concedono, 2 no.
            foreach (var r in new[] { (7001, 7001, 1, 5), (7001, 7001, 2, 6), (7001, 7001, 4, 7), (7001, 7002, 1, 8), (7002, 7001, 1, 1), (7002, 7001, 1, 5), (7003, 7001, 1, 5), (7003, 7001, 2, 1) })
                Sql("INSERT INTO AbilitaPerTipoOggettoPerUtente (IDUtente, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@u, @f, @a, @t)", "@u", r.Item1, "@f", r.Item2, "@a", r.Item3, "@t", r.Item4);
            foreach (var r in new[] { (7001, 1, 5), (7001, 1, 9), (7003, 4, 10) })
                Sql("INSERT INTO AbilitaPerTipoOggettoPerGruppo (IDGruppo, IDFiliale, IDAzione, IDTipoOggetto) VALUES (7001, @f, @a, @t)", "@f", r.Item1, "@a", r.Item2, "@t", r.Item3);
        }

        public static void Sql(string sql, params object[] valori) => TestDatabase.Execute(sql, valori);
    }

    public class LegacyTests : IClassFixture<Dati>
    {
        static Session Sessione() => new Session { ConnectionString = TestDatabase.ConnectionString };

        static int[] Tipi(CriteriaOperator criteria) => ((InOperator)criteria).Operands.Cast<OperandValue>().Select(o => Convert.ToInt32(o.Value)).ToArray();

        [Fact]
        public void LeggeFilialeAttivitaEAziendaDallaVista_ESalvareERifiutato()
        {
            var filiale = Sessione().GetObjectByKey<Filiale>(7001);

            Assert.Equal("Filiale 7001", filiale.Descrizione);
            Assert.Equal("Commercio", filiale.Attivita.Descrizione);
            Assert.Equal("Rossi Mario", filiale.Attivita.Azienda.Descrizione);
            Assert.Equal("EUR", filiale.Attivita.Azienda.Valuta);
            Assert.Equal(new[] { 7001, 7002, 7003 }, filiale.Attivita.ElencoFiliali.Cast<Filiale>().Select(f => f.OID).OrderBy(o => o));
            Assert.Throws<NotSupportedException>(() => filiale.Save());
        }

        [Fact]
        public void ElencoDocumenti_DallaVistaDelTipo_SenzaCancellati_ConLaFunzioneDelTipo()
        {
            Dati.Sql("INSERT INTO TipoOggetto (IDTipoOggetto, Oggetto, AbilitaMenuPopup, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (4, 'Fattura', 0, 0, 0, 0)");
            foreach (var f in new[] { 7002, 7001 })
                Dati.Sql("INSERT INTO Funzione (IDFunzione, IDTipoOggetto, Funzione, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@f, 4, @n, @d, 1, 0)",
                    "@f", f, "@n", "Fatture " + f, "@d", DateTime.Today);
            Dati.Sql("INSERT INTO Pagamento (IDPagamento, Pagamento) VALUES (7001, 'Rimessa diretta')");
            Dati.Sql("INSERT INTO Sezionale (IDSezionale, DataUltimaVariazione, FatturaElettronica, IDFiliale, IDUtenteUltimaVariazione, Sezionale, Prefisso, VirtualDelete) VALUES (7001, @d, 0, 7002, 1, 'Vendite', 'FT', 0)",
                "@d", DateTime.Today);
            foreach (var (id, cancellato) in new[] { (7001, 0), (7002, 1) })
            {
                Dati.Sql("INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDSezionale, IDUtenteUltimaVariazione, Oggetto, Numero, VirtualDelete) " +
                    "VALUES (@o, 4, @d, @d, 7001, 7001, 7001, 1, 'Fattura', '12', @v)", "@o", id, "@d", new DateTime(2024, 3, 5), "@v", cancellato);
                Dati.Sql("INSERT INTO ValoriOggettoPerTipo0004 (IDOggetto, IDTipoOggetto, Nom_codice, Nom_ragione_sociale_o_cognome, Nom_nome, Tot_documento_naz, Link_Doc_pagamento) VALUES (@o, 4, 'C01', 'Bianchi', 'Anna', 122.5, 7001)",
                    "@o", id);
            }

            var documento = new XPCollection<ElencoDocumento4>(Sessione(), CriteriaOperator.Parse("IDAzienda = ?", 7001)).Cast<ElencoDocumento4>().Single();

            Assert.Equal(7001, documento.OID);
            Assert.Equal("Bianchi Anna", documento.Cliente);
            Assert.Equal(("FT", 12, 122.5m, "Rimessa diretta", 7002), (documento.Prefisso, documento.Numero, documento.Totale, documento.Pagamento, documento.IDFiliale));
            // Senza funzione propria vale quella del tipo con l'OID più basso.
            Assert.Equal(7001, documento.Funzione.OID);
        }

        [Fact]
        public void TipiOggettoPermessi_DellUtenteEDeiGruppiNellaFiliale()
        {
            var session = Sessione();
            var utente = session.GetObjectByKey<Utente>(7001);
            CriteriaOperator criteria;

            Assert.True(utente.GetTipiOggettoPermessi(session.GetObjectByKey<Filiale>(7001), out criteria));
            Assert.Equal(new[] { 5, 7, 9 }, Tipi(criteria).OrderBy(t => t));
            Assert.True(utente.GetTipiOggettoPermessi(session.GetObjectByKey<Filiale>(7002), out criteria));
            Assert.Equal(new[] { 8 }, Tipi(criteria));
            Assert.True(utente.GetTipiOggettoPermessi(session.GetObjectByKey<Filiale>(7003), out criteria));
            Assert.Equal(new[] { 10 }, Tipi(criteria));
            Assert.Equal(new[] { 5, 7, 8, 9, 10 }, utente.GetAbilitaTipiOggettiUtenteGruppo(utente).OrderBy(t => t));
        }

        [Fact]
        public void TipoOggettoUno_ConcessoValePerTutti_NegatoONessunPermessoNonDaNulla()
        {
            var session = Sessione();
            var filiale = session.GetObjectByKey<Filiale>(7001);
            CriteriaOperator criteria;

            Assert.True(session.GetObjectByKey<Utente>(7002).GetTipiOggettoPermessi(filiale, out criteria));
            Assert.Null(criteria);
            Assert.False(session.GetObjectByKey<Utente>(7003).GetTipiOggettoPermessi(filiale, out criteria));
            Assert.Null(criteria);
            Assert.False(session.GetObjectByKey<Utente>(7004).GetTipiOggettoPermessi(filiale, out criteria));
        }

        [Fact]
        public void RegistroDelMenu_PrimoAvvioSenzaChiave_ScriveERilegge()
        {
            string prodotto = "Prova " + Guid.NewGuid().ToString("N");
            try
            {
                var registro = new DMTRegistry(prodotto);
                registro.DMTFirstLaunch = false;
                registro.TalviTraStarting = false;

                Assert.False(new DMTRegistry(prodotto).DMTFirstLaunch);
                Assert.False(new DMTRegistry(prodotto).TalviTraStarting);
            }
            finally
            {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\VB and VBA Program Settings\" + prodotto, false);
            }
        }

        [Fact]
        public void FilialiPermesse_SoloQuelleDellUtente()
        {
            var utente = Sessione().GetObjectByKey<Utente>(7001);
            CriteriaOperator criteria;

            // Tipo 5: dall'utente e dal gruppo nella filiale 7001 (ripetuta).
            Assert.True(utente.GetFilialiPermessi(5, out criteria));
            Assert.Equal(new[] { 7001, 7001 }, Tipi(criteria));
            Assert.True(utente.GetFilialiPermessi(8, out criteria));
            Assert.Equal(new[] { 7002 }, Tipi(criteria));
            // Tipo 6: negato all'utente (azione 2) nella filiale 7001.
            Assert.True(utente.GetFilialiPermessi(6, out criteria));
            Assert.Null(criteria);
            // Tipo 10: concesso al gruppo solo nella filiale 7003, dove l'utente non è.
            Assert.True(utente.GetFilialiPermessi(10, out criteria));
            Assert.Null(criteria);
        }
    }
}
