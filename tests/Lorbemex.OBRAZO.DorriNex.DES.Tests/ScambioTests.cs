using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using Enterprise.Tests;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.Autenticazione;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.DES.SoapEFattura;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Xunit;
using static Lorbemex.OBRAZO.DorriNex.DES.Tests.Contenitori;

namespace Lorbemex.OBRAZO.DorriNex.DES.Tests
{
    /// <summary>
    /// I job dei programmi contro lo stand-in dei servizi web. Una sola classe: i test girano in
    /// sequenza, ognuno sulle due aziende ricreate.
    /// </summary>
    public class ScambioTests
    {
        static readonly CancellationToken T = CancellationToken.None;
        static readonly string Cs = TestDatabase.ConnectionString;

        public ScambioTests() { Pulisci(); }

        /// <summary>A carica sull'hub il documento estratto, come DorriNexAttivo -p id.</summary>
        static async Task<Guid> Invia(int n, byte[] contenuto)
        {
            Guid id = Documento(n, contenuto, CfB);
            using (var c = Attivo())
                await Sessione(c, "DorriNexAttivo.CaricamentoSession").Esegui("DoWorkAsync", id, T);
            return id;
        }

        static async Task<Guid> InviaEAggiorna(int n)
        {
            Guid id = await Invia(n, Fattura(n.ToString()));
            using (var c = Attivo())
                await Sessione(c, "DorriNexAttivo.CambioStatoSession").Esegui("DoWorkAsync", T, id);
            return id;
        }

        /// <summary>B rileva i documenti a disposizione e, se chiesto, li scarica, come DorriNexPassivo.</summary>
        static async Task<Guid> Ricevi(Guid hubId, bool scarica = false)
        {
            using (var c = Passivo())
            {
                await Sessione(c, "DorriNexPassivo.DocumentiADisposizioneSession").Esegui("DoWorkAync", T);
                if (scarica)
                    await Sessione(c, "DorriNexPassivo.ScaricamentoSession").Esegui("DoWorkAync", T);
            }
            using (var db = new DorriNexDbContext(Cs))
                return db.HUB_Documento.Single(d => d.IDAzienda == B && d.HubID == hubId).ID;
        }

        static async Task<Guid> Inviato(int n) => Leggi(await Invia(n, Fattura(n.ToString()))).HubID.Value;

        [Fact]
        public async Task Login_DigestDiIdSegretoENonce()
        {
            using (var c = Attivo())
            {
                var login = c.Resolve<Func<IAuthenticationWebService, IAuthentication>>()(c.Resolve<Func<string, IAuthenticationWebService>>()(Url + "/auth/v1"));
                string token = await login.LoginAsync(CfA, "Brianza-2024");

                using (var db = new DorriNexDbContext(Cs))
                    Assert.NotNull(await (await Hub(c, db)).QueryAsync(new SvcIdentità { appName = "TS060", Id = CfA, SecurityToken = token }, new Filter { HubId = Guid.NewGuid().ToString() }));
                var errore = await Assert.ThrowsAnyAsync<FaultException>(() => login.LoginAsync(CfA, "Brianza-2025"));
                Assert.Contains("Digest non valido", errore.Message);
            }
        }

        [Fact]
        public async Task Query_ErroreDellHub_PassaAlChiamante_VerificaAnnotataInterrotta()
        {
            const string interrotta = "Verifica documenti a disposizione interrotta.";
            Sql("DELETE FROM AttivitaPianificataHistory WHERE Dettaglio = @d", "@d", interrotta);
            using (var c = Passivo())
            using (var db = new DorriNexDbContext(Cs))
            {
                var hub = await Hub(c, db);
                var nonRilasciato = new SvcIdentità { appName = "TS060", Id = CfB, SecurityToken = "non-rilasciato" };
                await Assert.ThrowsAnyAsync<FaultException>(() => hub.QueryAsync(nonRilasciato, new Filter { StatusName = "A_DISPOSIZIONE" }));
                await Assert.ThrowsAnyAsync<FaultException>(() => hub.QueryAsync(nonRilasciato, new Filter { StatusName = "A_DISPOSIZIONE" }, 1));

                // La verifica dei documenti a disposizione con l'hub irraggiungibile.
                var irraggiungibile = c.Resolve<Func<IHubWebService, DorriNexDbContext, IHub>>()(c.Resolve<Func<string, IHubWebService>>()("https://127.0.0.1:1/hub"), db);
                var job = c.Resolve<Func<IHub, DorriNexDbContext, IDocumentiADisposizioneJob>>()(irraggiungibile, db);
                var info = await Identità(c);
                await job.DoWorkAsync(info, B, T);
            }
            Assert.Contains(ActivityHistoryManager.GetHistoryFromTask(Cs, TipoAttivitaPianificata.DorriNexPassivo), r => r.TipoHistory == TipoHistory.Warning && r.Dettaglio == interrotta);
        }

        [Fact]
        public async Task Caricamento_PoiCambioStato_SegueLHub()
        {
            Guid id = await Invia(1, Fattura("1"));

            var d = Leggi(id);
            Assert.Equal(new object[] { 4, "CARICATO", false }, new object[] { d.IDStatoDocumento, d.HubStato, d.HubStatoFinale });
            using (var c = Attivo())
            {
                var remoto = await SullHub(c, d.HubID.Value);
                Assert.Equal(new[] { CfA, CfB, "SDI" }, new[] { remoto.Sender, remoto.Recipient, remoto.FlowType });
            }

            using (var c = Attivo())
                await Sessione(c, "DorriNexAttivo.CambioStatoSession").Esegui("DoWorkAsync", T, id);

            d = Leggi(id);
            Assert.Equal(new object[] { 9, "A_DISPOSIZIONE", false, true }, new object[] { d.IDStatoDocumento, d.HubStato, d.HubStatoFinale, d.UnreadMessages });
            Assert.Equal(Fattura("1"), d.DocExchange.BinaryData.DocSigned);
            Assert.Equal($"IT{CfA}_00001.xml.p7m", d.DocExchange.NomeSigned);
        }

        [Fact]
        public async Task Caricamento_FaultDellHub_DocumentoInErroreConIlMessaggio()
        {
            Guid id = await Invia(2, new byte[0]);

            var d = Leggi(id);
            Assert.Equal(16, d.IDStatoDocumento);
            Assert.Null(d.HubID);
            Assert.Contains(ActivityHistoryManager.GetHistoryFromTask(Cs, TipoAttivitaPianificata.DorriNexAttivo),
                r => r.IDDocumento == id && r.TipoHistory == TipoHistory.Error && r.Dettaglio == $"Contenuto del file IT{CfA}_00002.xml mancante");
        }

        [Fact]
        public async Task Messaggi_RicevutaDiConsegnaInDocExchangeResult()
        {
            Guid id = await InviaEAggiorna(3);

            using (var c = Attivo())
                await Sessione(c, "DorriNexAttivo.ScaricamentoMessaggiSession").Esegui("DoWorkAsync", id, T);

            var d = Leggi(id);
            Assert.False(d.UnreadMessages);
            using (var db = new DorriNexDbContext(Cs))
            {
                var m = db.DocExchangeResult.Include("Content").Single(r => r.IDDocExchange == d.IDExchange);
                Assert.Equal(new[] { "RC", "SDI", $"IT{CfA}_00003_RC_001.xml" }, new[] { m.SdiType, m.SourceType, m.ContentName });
                Assert.Contains("RicevutaConsegna", Encoding.UTF8.GetString(m.Content.Data));
            }
        }

        [Fact]
        public async Task FileFirmato_ScaricatoSeDaLeggere_UnoAssenteDallHubNonFermaGliAltri()
        {
            Guid id = await InviaEAggiorna(4), assente = Guid.NewGuid();
            Sql("UPDATE HUB_Documento SET FileFirmatoDaLeggere = 1 WHERE IDDocumento = @id", "@id", id);
            Sql("UPDATE DocExchange SET DocSigned = NULL WHERE IDDocExchange = @x", "@x", Leggi(id).IDExchange);
            Sql("INSERT INTO HUB_Documento (IDDocumento, IDAzienda, IDStatoDocumento, IDTipoTrasferimento, IDTipoCanale, HubID, HubStatoFinale, MessaggiDaLeggere, FileFirmatoDaLeggere) " +
                "VALUES (@id, @a, 13, 1, 1, @h, 1, 0, 1)", "@id", assente, "@a", A, "@h", Guid.NewGuid());

            using (var c = Attivo())
                await Sessione(c, "DorriNexAttivo.ScaricamentoFepaSession").Esegui("DoWorkAsync", T);

            var d = Leggi(id);
            Assert.False(d.UnreadSignedFile);
            Assert.Equal(Fattura("4"), d.DocExchange.BinaryData.DocSigned);
            Assert.True(Leggi(assente).UnreadSignedFile);
        }

        [Theory]
        [InlineData("FPR12")]
        [InlineData("FSM10")]
        public async Task Ricezione_ADisposizione_PoiScaricataConPdf_SemplificataConvertita(string formato)
        {
            Guid hubId = Leggi(await Invia(5, Fattura("5", formato))).HubID.Value;

            var d = Leggi(await Ricevi(hubId, scarica: true));

            Assert.Equal(new object[] { 9, 2, 1, CfA, "Officine Meccaniche Brianza S.r.l.", CfB }, new object[] { d.IDStatoDocumento, d.IDTipoTrasferimento, d.IDTipoCanale, d.SenderID, d.SenderName, d.RecipientID });
            Assert.Equal(new[] { $"IT{CfA}_00005.xml", "5.pdf" }, new[] { d.DocExchange.NomeXml, d.DocExchange.NomePdf });
            Assert.Equal("%PDF-", Encoding.ASCII.GetString(d.DocExchange.BinaryData.DocPDF));
            string xml = Encoding.UTF8.GetString(d.DocExchange.BinaryData.DocXML);
            Assert.Contains("<FormatoTrasmissione>FPR12</FormatoTrasmissione>", xml);
            Assert.Equal(formato == "FSM10", xml.Contains("<Imposta>22.00</Imposta>"));
        }

        [Fact]
        public async Task Conferma_DocumentoRicevutoEScaricatoSullHub()
        {
            Guid hubId = await Inviato(6);
            Guid id = await Ricevi(hubId);

            using (var c = Passivo())
            {
                await Job<IConfermaDocumentoJob>(c, (job, info) => job.DoWorkAsync(info, new List<Guid> { hubId }, B, T));
                Assert.Equal("RICEVUTO", (await SullHub(c, hubId)).HubStatus.Name);
            }
            Assert.Equal(new object[] { 10, "RICEVUTO" }, new object[] { Leggi(id).IDStatoDocumento, Leggi(id).HubStato });
        }

        [Theory]
        [InlineData(true, "Merce conforme", 18, "ACCETTATO")]
        [InlineData(false, "Prezzi non concordati", 13, "RIFIUTATO")]
        [InlineData(false, "", 9, "A_DISPOSIZIONE")] // l'hub non rifiuta senza motivo: il job lo annota e va avanti
        public async Task AccettaRifiuta_SullHubEInLocale(bool accetta, string motivo, int stato, string statoHub)
        {
            Guid hubId = await Inviato(7);
            Guid id = await Ricevi(hubId);

            using (var c = Passivo())
            {
                if (accetta)
                    await Job<IAccettaDocumentoJob>(c, (job, info) => job.DoWorkAsync(info, hubId, motivo, B, T));
                else
                    await Job<IRifiutaDocumentoJob>(c, (job, info) => job.DoWorkAsync(info, hubId, motivo, B, T));
                Assert.Equal(statoHub, (await SullHub(c, hubId)).HubStatus.Name);
            }
            var d = Leggi(id);
            Assert.Equal(stato, d.IDStatoDocumento);
            Assert.Equal(stato == 13 ? motivo : null, d.MotivazioneRifiuto);
        }

        [Fact]
        public async Task Condivisione_ConIlCommercialista()
        {
            Guid hubId = await Inviato(8);

            using (var c = Passivo())
            using (var db = new DorriNexDbContext(Cs))
            {
                await (await Hub(c, db)).ShareFileAsync(await Svc(c), hubId.ToString(), "RSSMRA70C55F205R");
                Assert.Equal("CONDIVISO", (await SullHub(c, hubId, "RSSMRA70C55F205R")).HubStatus.Name);
            }
        }

        [Fact]
        public async Task ArchiviaCCT_ConIDatiDiRegistrazione()
        {
            Guid hubId = await Inviato(9);
            Guid id = await Ricevi(hubId);
            Sql("INSERT INTO FlussoPassivoCCT (IDDocumento, IDAzienda, HubID, PeriodoImposta, NumeroRegistrazione, DataRegistrazione) VALUES (@id, @b, @h, 2024, 17, @d)",
                "@id", id, "@b", B, "@h", hubId, "@d", DateTime.Today);

            using (var c = Passivo())
                await Job<IArchiviaCCTDocumentoJob>(c, (job, info) => job.DoWorkAsync(info, new List<Guid> { hubId }, B, T));

            Assert.Equal((byte)1, Leggi(id).ArchiviatoCCT);
        }

        [Fact]
        public async Task InviaDocumenti_FileInSelfSend()
        {
            string nome = $"IT{CfB}_{Guid.NewGuid():N}.xml";
            File.WriteAllBytes(nome, Fattura("10"));

            try
            {
                using (var c = Passivo())
                using (var db = new DorriNexDbContext(Cs))
                {
                    object sessione = Sessione(c, "DorriNexPassivo.InviaDocumentiSession");
                    ((IList<string>)sessione.GetType().GetProperty("Xmls").GetValue(sessione)).Add(nome);
                    await sessione.Esegui("DoWorkAync", T);

                    var doc = (await (await Hub(c, db)).QueryAsync(await Svc(c), new Filter { FlowType = "SELFSEND", FileId = nome })).Documents.Single();
                    Assert.Equal(new[] { CfB, CfB, CfB, nome, "A_DISPOSIZIONE" }, new[] { doc.Sender, doc.Recipient, doc.FileAnnotations, doc.FileName, doc.HubStatus.Name });
                }
            }
            finally { File.Delete(nome); }
        }

        [Fact]
        public async Task InviaDocumenti_FileAssente_ErroreAlChiamanteEInCronologia()
        {
            const string errore = "Non è stato possibile inviare i files XML.";
            Sql("DELETE FROM AttivitaPianificataHistory WHERE Dettaglio = @d", "@d", errore);
            using (var c = Passivo())
            {
                object sessione = Sessione(c, "DorriNexPassivo.InviaDocumentiSession");
                ((IList<string>)sessione.GetType().GetProperty("Xmls").GetValue(sessione)).Add("assente.xml");
                await Assert.ThrowsAsync<FileNotFoundException>(() => sessione.Esegui("DoWorkAync", T));
            }
            Assert.Contains(ActivityHistoryManager.GetHistoryFromTask(Cs, TipoAttivitaPianificata.DorriNexPassivo), r => r.TipoHistory == TipoHistory.Warning && r.Dettaglio == errore);
        }

        [Fact]
        public async Task SincronizzaAzienda_HubIDDallAnagraficaDellHub_FaultAnnotato()
        {
            Sql("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, CodiceFiscale) VALUES (@a, N'Studio Grafico Adriatico', '02198740413')", "@a", B + 1);
            Sql("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, PartitaIva) VALUES (@a, N'Sconosciuta', '12345678903')", "@a", B + 2);
            Sql("DELETE FROM AttivitaPianificataHistory WHERE Dettaglio LIKE @d", "@d", "%12345678903%");

            using (var c = Passivo())
            using (var uow = c.Resolve<IDbContextFactory<DorriNexDbContext>>())
            {
                var ws = c.Resolve<Func<string, IAziendaWebService>>()((await c.Resolve<AsyncLazy<ITSHubConfiguration>>()).AnagraficaServiceUri);
                var job = c.Resolve<Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob>>()(c.Resolve<Func<IAziendaWebService, IAziendaDownloader>>()(ws), uow.DbContext);
                await job.DoWorkAsync(await Identità(c), TipoSincronizzazione.Fornitori, new[] { B + 1, B + 2 }, T);
            }

            Assert.Equal("02198740413", Sql("SELECT HubID FROM Anagrafica WHERE IDAnagrafica = @a", "@a", B + 1));
            Assert.Equal(DBNull.Value, Sql("SELECT HubID FROM Anagrafica WHERE IDAnagrafica = @a", "@a", B + 2));
            Assert.Contains(ActivityHistoryManager.GetHistoryFromTask(Cs, TipoAttivitaPianificata.DorriNexPassivo), r => r.TipoHistory == TipoHistory.Warning
                && r.Dettaglio == "Errore nella lettura dall'anagrafica dell'hub: Nessuna azienda trovata per gli identificativi 12345678903");
        }

        [Fact]
        public async Task Dialetto_CodiciENature_FuoriValiditàEFatturaException()
        {
            using (var c = Passivo())
            {
                var ws = c.Resolve<Func<string, IEFatturaWebService>>()((await c.Resolve<AsyncLazy<ITSHubConfiguration>>()).EFatturaServiceUri);
                var downloader = c.Resolve<Func<IEFatturaWebService, IEFatturaDownloader>>()(ws);
                var esiti = new List<DownloadDialectCompletedEventArgs>();
                downloader.DownloadDialectCompleted += (s, e) => { esiti.Add(e); return Task.FromResult(0); };

                await downloader.DownloadDialectAsync(await Svc(c), null);
                await downloader.DownloadDialectAsync(await Svc(c), new DateTime(2020, 6, 30));

                var dialetto = esiti[0].Dialetto.Dialetto;
                var n1 = dialetto.CodiciIVA.Single(x => x.Codice == "N1");
                Assert.Equal(new[] { "N1", "Escluse ex art. 15 del DPR 633/72", "" }, new[] { n1.Natura, n1.DescrizioneCompleta, dialetto.CodiciIVA.Single(x => x.Codice == "22").Natura });
                var errore = Assert.IsType<EFatturaException>(esiti[1].Error);
                Assert.Equal("DIA-404", errore.Code);
            }
        }
    }
}
