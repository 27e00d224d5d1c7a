using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using Enterprise.Tests;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Xunit;

namespace Lorbemex.OBRAZO.DorriNex.Tests
{
    /// <summary>
    /// I job sul catalogo dello stand-in. Una sola classe: i test girano in sequenza, perché
    /// l'importazione prende ogni documento in stato 10.
    /// </summary>
    public class JobTests
    {
        const int Az = Contenitore.Azienda;
        static readonly string Cs = TestDatabase.ConnectionString;

        static Guid G(int n) => new Guid("d0c00000-0000-0000-0000-" + n.ToString("D12"));

        static void Pulisci()
        {
            foreach (var sql in new[] {
                "DELETE FROM HUB_Documento WHERE IDAzienda = @a", "DELETE FROM DocExchange WHERE IDTipoFileDocExchange = @a",
                "DELETE FROM TipoFile WHERE IDTipoFile = @a", "DELETE FROM HUB_Configurazione WHERE IDAzienda = @a",
                "DELETE FROM HUB_Servizi WHERE IDServizi = @a", "DELETE FROM ConfigurazioneVendite WHERE IDAzienda = @a",
                "DELETE FROM Azienda WHERE IDAzienda = @a", "DELETE FROM Anagrafica WHERE IDAnagrafica = @a" })
                TestDatabase.Execute(sql, "@a", Az);
            TestDatabase.Execute("DELETE FROM AttivitaPianificataHistory WHERE IDDocumento LIKE @g OR (IDDocumento IS NULL AND Titolo = N'Eliminazione')", "@g", "d0c00000%");
        }

        /// <summary>L'azienda con il suo HubID e il tipo di file XML degli scambi.</summary>
        static void PreparaAzienda()
        {
            TestDatabase.Execute("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, HubID) VALUES (@a, N'Prova Srl', N'HUB9101')", "@a", Az);
            TestDatabase.Execute("INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (@a, @a)", "@a", Az);
            TestDatabase.Execute("INSERT INTO TipoFile (IDTipoFile, TipoCanaleHUB, TipoFile) VALUES (@a, N'XML', 'Fattura XML')", "@a", Az);
        }

        static void Scambio(int id, int oggetto)
        {
            TestDatabase.Execute("INSERT INTO DocExchange (IDDocExchange, IDOggetto, IDTipoOggetto, IDTipoFileDocExchange, NomeDocExchange, DataCreazione) VALUES (@id, @o, @a, @a, @n, @d)",
                "@id", id, "@o", oggetto, "@a", Az, "@n", "IT" + id + ".xml", "@d", DateTime.Now);
        }

        static Guid Documento(int n, int stato, int trasferimento, int? oggetto = null, int? canale = null, int? scambio = null, Guid? hubId = null)
        {
            TestDatabase.Execute("INSERT INTO HUB_Documento (IDDocumento, IDAzienda, IDStatoDocumento, IDTipoTrasferimento, IDOggetto, IDTipoOggetto, IDTipoCanale, IDDocExchange, HubID, HubStatoFinale, MessaggiDaLeggere, FileFirmatoDaLeggere) " +
                "VALUES (@id, @a, @s, @t, @o, @to, @c, @x, @h, 0, 0, 0)",
                "@id", G(n), "@a", Az, "@s", stato, "@t", trasferimento, "@o", oggetto, "@to", oggetto == null ? (object)null : Az, "@c", canale, "@x", scambio, "@h", hubId);
            return G(n);
        }

        static HUB_Documento Leggi(Guid id)
        {
            using (var db = new DorriNexDbContext(Cs))
                return db.HUB_Documento.AsNoTracking().Single(d => d.ID == id);
        }

        static List<AttivitaPianificataHistory> Cronologia(TipoAttivitaPianificata tipo, Guid documento) =>
            ActivityHistoryManager.GetHistoryFromTask(Cs, tipo).Where(r => r.IDDocumento == documento).ToList();

        static async Task<Guid> Estrai(params Guid[] ids)
        {
            using (var c = Contenitore.Crea<DorriNexAttivoActivityHistoryWriter>())
            using (var uow = c.Resolve<IDbContextFactory<DorriNexDbContext>>())
            {
                await c.Resolve<Func<DorriNexDbContext, IEstrazioneJob>>()(uow.DbContext).DoWorkAsync(ids, CancellationToken.None);
                return uow.DbContext.LockGuid;
            }
        }

        /// <summary>I job di MelnoRa su un documento ricevuto; l'hub che ricevono non lo usano.</summary>
        static async Task SulDocumento<TJob>(Guid hubId) where TJob : IJob<IAuthenticationInfo, Guid, int, CancellationToken>
        {
            using (var c = Contenitore.Crea<DorriNexPassivoActivityHistoryWriter>())
            using (var uow = c.Resolve<IDbContextFactory<DorriNexDbContext>>())
                await c.Resolve<Func<IHub, DorriNexDbContext, TJob>>()(null, uow.DbContext).DoWorkAsync(null, hubId, Az, CancellationToken.None);
        }

        [Fact]
        public async Task Estrazione_PrendeGliStati1e16_LasciaGliAltri()
        {
            Pulisci();
            PreparaAzienda();
            Scambio(91011, 1);
            Scambio(91012, 1);
            Scambio(91013, 2);
            var pronto = Documento(1, 1, 1, oggetto: 1);
            var inErrore = Documento(2, 16, 1, oggetto: 2);
            var ricevuto = Documento(3, 10, 2, oggetto: 1);

            var lockGuid = await Estrai(pronto, inErrore, ricevuto);

            var d = Leggi(pronto);
            Assert.Equal(3, d.IDStatoDocumento);
            Assert.Equal(91012, d.IDExchange); // l'ultimo file di scambio dell'oggetto
            Assert.Equal(new[] { "HUB9101", "HUB9101", lockGuid.ToString() }, new[] { d.SenderID, d.TransmitterID, d.Annotazioni });
            Assert.Equal(new int?[] { 1, 1 }, new[] { d.IDTipoCanale, d.IDTipoTrasferimento });
            Assert.NotNull(d.DataElaborazione);
            Assert.Equal(91013, Leggi(inErrore).IDExchange);
            Assert.Equal(3, Leggi(inErrore).IDStatoDocumento);
            Assert.Equal(10, Leggi(ricevuto).IDStatoDocumento);
        }

        [Fact]
        public async Task Estrazione_SenzaXmlIlDocumentoVaInErrore()
        {
            Pulisci();
            PreparaAzienda();
            var doc = Documento(4, 1, 1, oggetto: 9);

            await Estrai(doc);

            var d = Leggi(doc);
            Assert.Equal(16, d.IDStatoDocumento);
            Assert.Null(d.Annotazioni);
            Assert.Null(d.DataElaborazione);
            var riga = Cronologia(TipoAttivitaPianificata.DorriNexAttivo, doc).Single();
            Assert.Equal(TipoHistory.Error, riga.TipoHistory);
            Assert.Equal("Errore nell'estrazione documento con id documento " + doc + ".", riga.Dettaglio);
        }

        [Fact]
        public async Task Importazione_PortaIRicevutiAImportati()
        {
            Pulisci();
            var ricevuto = Documento(5, 10, 2);
            var aDisposizione = Documento(6, 9, 2);

            using (var c = Contenitore.Crea<DorriNexPassivoActivityHistoryWriter>())
            using (var uow = c.Resolve<IDbContextFactory<DorriNexDbContext>>())
                await c.Resolve<Func<DorriNexDbContext, IImportazioneJob>>()(uow.DbContext).DoWorkAsync(CancellationToken.None);

            Assert.Equal(15, Leggi(ricevuto).IDStatoDocumento);
            Assert.Equal(9, Leggi(aDisposizione).IDStatoDocumento);
        }

        [Theory]
        [InlineData(16, 10)]
        [InlineData(25, 10)]
        [InlineData(15, 15)]
        public async Task AzzeraStato_SoloDaErroreOImportatoManualmente(int stato, int atteso)
        {
            Pulisci();
            var doc = Documento(7, stato, 2, hubId: G(107));

            await SulDocumento<IAzzeraStatoDocumentoJob>(G(107));

            Assert.Equal(atteso, Leggi(doc).IDStatoDocumento);
            Assert.Equal(stato != atteso, Cronologia(TipoAttivitaPianificata.DorriNexPassivo, doc).Any(r => r.Dettaglio == "Stato documento azzerato."));
        }

        [Theory]
        [InlineData(10, 25)]
        [InlineData(16, 16)]
        public async Task ImportatoManualmente_TranneIDocumentiInErrore(int stato, int atteso)
        {
            Pulisci();
            var doc = Documento(8, stato, 2, hubId: G(108));

            await SulDocumento<IImportatoDocumentoJob>(G(108));

            Assert.Equal(atteso, Leggi(doc).IDStatoDocumento);
            Assert.Equal(stato != atteso, Cronologia(TipoAttivitaPianificata.DorriNexPassivo, doc).Any(r => r.Titolo == "Importazione manuale"));
        }

        [Fact]
        public async Task Elimina_ScriveSoloLaCronologia()
        {
            Pulisci();
            var doc = Documento(9, 10, 2, hubId: G(109));

            await SulDocumento<IEliminaDocumentoJob>(G(109));

            Assert.Equal(10, Leggi(doc).IDStatoDocumento);
            Assert.Equal(new[] { "Eliminazione documenti iniziata.", "Documento eliminato." },
                ActivityHistoryManager.GetHistoryFromTask(Cs, TipoAttivitaPianificata.DorriNexPassivo).Where(r => r.Titolo == "Eliminazione").OrderBy(r => r.ID).Select(r => r.Dettaglio));
        }

        [Fact]
        public async Task Cronologia_ScriveLaRiga_TaceSoloInfoSenzaDocumento()
        {
            Pulisci();
            var doc = G(70);
            using (var c = Contenitore.Crea<DorriNexPassivoActivityHistoryWriter>())
            {
                var writer = c.Resolve<IActivityHistoryWriter>();
                await writer.WriteErrorAsync(ActivityHistoryWriter.CCT_ERRORE, 7, 42, doc, "codice fiscale errato");
                await writer.WriteInfoAsync(999);
                await Assert.ThrowsAsync<KeyNotFoundException>(() => writer.WriteInfoAsync(999, doc));
            }

            var riga = Cronologia(TipoAttivitaPianificata.DorriNexPassivo, doc).Single();
            Assert.Equal("Archiviazione CCT", riga.Titolo);
            Assert.Equal("Non è stato possibile archiviare il documento in CCT: codice fiscale errato.", riga.Dettaglio);
            Assert.Equal(TipoHistory.Error, riga.TipoHistory);
            Assert.Equal(new int?[] { 7, 42 }, new[] { riga.IDTipoOggetto, riga.IDOggetto });
        }

        [Fact]
        public async Task AsyncLazy_InizializzaAllaPrimaLetturaUnaVolta()
        {
            using (var c = Contenitore.Crea<DorriNexAttivoActivityHistoryWriter>())
            {
                var primo = c.Resolve<AsyncLazy<IDMTEnvironment>>();
                var secondo = c.Resolve<AsyncLazy<IDMTEnvironment>>();
                var ambiente = (AmbienteProva)c.Resolve<IDMTEnvironment>();
                Assert.Equal(0, ambiente.Inizializzazioni);

                Assert.Same(ambiente, await primo);
                Assert.Same(ambiente, await secondo);
                Assert.Equal(1, ambiente.Inizializzazioni);
                Assert.Equal(Az, (await primo).Get<Azienda>("AziendaCorrente").ID);
                // Solo chi è IAsyncInitializable ha il suo AsyncLazy.
                Assert.False(c.IsRegistered<AsyncLazy<IDMTSettings>>());
            }
        }

        [Fact]
        public async Task Configurazione_LeggeLeRigheDellAzienda()
        {
            Pulisci();
            TestDatabase.Execute("INSERT INTO HUB_Configurazione (IDConfigurazione, Configurazioni, Descrizione, IDAzienda, Predefinita, EmailBody, ConfermaAutomatica, AttivaDebug, FlussoStore, DocsXFiliale) " +
                "VALUES (@a, @x, 'Prova', @a, 1, 'corpo', 1, 0, 1, 0)", "@a", Az,
                "@x", "<ConfigurazioniAzienda><Id>ID9101</Id><Secret>segreto</Secret><CCT>1</CCT><HubServiceUri>https://hub/r|https://hub/w</HubServiceUri><ApplicationName>XML</ApplicationName></ConfigurazioniAzienda>");
            TestDatabase.Execute("INSERT INTO HUB_Servizi (IDServizi, ApplicationName, AuthServiceUri) VALUES (@a, N'TS060', N'https://auth')", "@a", Az);
            TestDatabase.Execute("INSERT INTO ConfigurazioneVendite (IDAzienda, FatturaPA_AllegaPDF) VALUES (@a, 1)", "@a", Az);

            using (var c = Contenitore.Crea<DorriNexAttivoActivityHistoryWriter>())
            {
                var conf = await c.Resolve<AsyncLazy<ITSHubConfiguration>>();
                Assert.Equal(Cs, conf.ConnectionString);
                Assert.Equal(new[] { "ID9101", "segreto", "https://hub/r", "https://hub/w", "TS060", "https://auth", "corpo" },
                    new[] { conf.ID, conf.Secret, conf.HubServiceUriRead, conf.HubServiceUriWrite, conf.ApplicationName, conf.AuthServiceUri, conf.EmailBody });
                Assert.Equal(1, conf.CCT);
                Assert.Equal(new[] { true, true, true, false }, new[] { conf.ConfermaAutomatica, conf.FlussoStore, conf.AllegaPDF, conf.AttivaDebug });
            }
        }

        [Fact]
        public async Task CambioStato_RifiutatoSuInterop()
        {
            Pulisci();
            PreparaAzienda();
            Scambio(91021, 3);
            var doc = Documento(10, 14, 1, oggetto: 3, canale: 1, scambio: 91021, hubId: G(110));
            var scaduto = Documento(11, 3, 1);
            var recente = Documento(12, 3, 1);
            TestDatabase.Execute("UPDATE HUB_Documento SET Annotazioni = N'altro', DataElaborazione = @d WHERE IDDocumento = @id", "@d", DateTime.Now.AddMinutes(-31), "@id", scaduto);
            TestDatabase.Execute("UPDATE HUB_Documento SET Annotazioni = N'altro', DataElaborazione = @d WHERE IDDocumento = @id", "@d", DateTime.Now.AddMinutes(-5), "@id", recente);
            // Senza ExtStatusTimestamp, come lo lascia il servizio hub.
            var remoto = new SvcHubDocumento
            {
                HubStatus = new SvcHubStatus { Name = "RIFIUTATO", Description = "Rifiutato dal cliente", Timestamp = DateTime.UtcNow },
                CCTStatus = new SvcHubStatus { Name = "ARCHIVIATO" },
                FileData = new byte[] { 1, 2, 3 },
                FileNameRemote = "IT91021.xml.p7m",
                FileDateRemote = DateTime.Now
            };

            using (var c = Contenitore.Crea<DorriNexAttivoActivityHistoryWriter>())
            using (var uow = c.Resolve<IDbContextFactory<DorriNexDbContext>>())
            {
                var job = c.Resolve<Func<IHubNotifier, DorriNexDbContext, ICambioStatoJob>>()(new NotificaProva(uow.DbContext, remoto), uow.DbContext);
                await job.DoWorkAsync(new IdentitàProva(), G(110), CancellationToken.None);
            }

            var d = Leggi(doc);
            Assert.Equal(13, d.IDStatoDocumento);
            Assert.Equal("RIFIUTATO", d.HubStato);
            Assert.Equal((byte)1, d.ArchiviatoCCT);
            // FileFirmatoDaLeggere lo imposta solo l'ingresso in Rifiutato della macchina a stati, per il canale Interop.
            Assert.Equal(new[] { true, true, true }, new[] { d.HubStatoFinale, d.UnreadMessages, d.UnreadSignedFile });
            Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])TestDatabase.Execute("SELECT DocSigned FROM DocExchange WHERE IDDocExchange = 91021"));
            var righe = Cronologia(TipoAttivitaPianificata.DorriNexAttivo, doc);
            Assert.Contains(righe, r => r.TipoHistory == TipoHistory.Error && r.Dettaglio == "Nuovo stato Rifiutato - Rifiutato dal cliente");
            Assert.Contains(righe, r => r.TipoHistory == TipoHistory.Info && r.Titolo == "Archiviazione CCT");
            Assert.Null(Leggi(scaduto).Annotazioni);
            Assert.Equal("altro", Leggi(recente).Annotazioni);
        }
    }
}
