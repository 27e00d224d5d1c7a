using System;
using System.Linq;
using System.Threading.Tasks;
using Enterprise.Tests;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Xunit;

namespace Lorbemex.OBRAZO.ActivityHistory.Tests
{
    public class ActivityHistoryTests
    {
        static readonly string Cs = TestDatabase.ConnectionString;

        static void InserisciVecchia(TipoAttivitaPianificata tipo, int? idAzienda, int giorni)
        {
            TestDatabase.Execute("INSERT INTO AttivitaPianificataHistory (TipoAttivita, DataCreazione, Titolo, TipoHistory, IDAzienda) VALUES (@t, @d, N'vecchia', 0, @a)",
                "@t", (int)tipo, "@d", DateTime.Now.AddDays(-giorni), "@a", idAzienda);
        }

        [Fact]
        public void Scrive_Legge_ECancellaPerAttivita()
        {
            var tipo = TipoAttivitaPianificata.DMTTustena;
            ActivityHistoryManager.DeleteHistoryByTask(Cs, tipo);

            ActivityHistoryManager.CreateRowHistory(Cs, "Importazione", "3 documenti", TipoHistory.Warning, tipo, idAzienda: 4, idDocumento: Guid.Empty);

            var riga = ActivityHistoryManager.GetHistoryFromTask(Cs, tipo).Single();
            Assert.Equal("Importazione", riga.Titolo);
            Assert.Equal(TipoHistory.Warning, riga.TipoHistory);
            Assert.Equal(4, riga.IDAzienda);
            Assert.Equal(Environment.MachineName, riga.MachineName);

            ActivityHistoryManager.DeleteHistoryByTask(Cs, tipo);
            Assert.Empty(ActivityHistoryManager.GetHistoryFromTask(Cs, tipo));
        }

        [Fact]
        public async Task LaScritturaEliminaLeRigheOltreTrentaGiorni()
        {
            var tipo = TipoAttivitaPianificata.DMTStorage;
            ActivityHistoryManager.DeleteHistoryByTask(Cs, tipo);
            InserisciVecchia(tipo, 7, 31);
            InserisciVecchia(tipo, 8, 31);
            InserisciVecchia(tipo, 7, 29);

            // La versione asincrona elimina solo le righe vecchie della stessa azienda.
            await ActivityHistoryManager.CreateRowHistoryAsync(Cs, "nuova", null, TipoHistory.Info, tipo, idAzienda: 7);
            Assert.Equal(new int?[] { 7, 7, 8 }, ActivityHistoryManager.GetHistoryFromTask(Cs, tipo).Select(r => r.IDAzienda).OrderBy(a => a));

            // Quella sincrona le elimina tutte, di ogni azienda.
            ActivityHistoryManager.CreateRowHistory(Cs, "nuova", null, TipoHistory.Info, tipo, idAzienda: 7);
            Assert.Equal(3, ActivityHistoryManager.GetHistoryFromTask(Cs, tipo).Count(r => r.DataCreazione > DateTime.Now.AddDays(-30)));
            Assert.DoesNotContain(ActivityHistoryManager.GetHistoryFromTask(Cs, tipo), r => r.IDAzienda == 8);
        }

        [Fact]
        public void CancellaFinoAllaDataCompresa_SoloDellAttivita()
        {
            var tipo = TipoAttivitaPianificata.DORRINEXAttivo;
            var altro = TipoAttivitaPianificata.DORRINEXPassivo;
            ActivityHistoryManager.DeleteHistoryByTask(Cs, tipo);
            ActivityHistoryManager.DeleteHistoryByTask(Cs, altro);
            InserisciVecchia(tipo, null, 10);
            InserisciVecchia(altro, null, 10);
            ActivityHistoryManager.CreateRowHistory(Cs, "oggi", null, TipoHistory.Info, tipo);

            ActivityHistoryManager.DeleteHistoryBeforeDate(Cs, DateTime.Now.AddDays(-5), tipo);

            Assert.Equal("oggi", ActivityHistoryManager.GetHistoryFromTask(Cs, tipo).Single().Titolo);
            Assert.Single(ActivityHistoryManager.GetHistoryFromTask(Cs, altro));
        }

        [Fact]
        public void FrontCom_MenoUnoENullSonoValoriAssenti()
        {
            var tipo = TipoAttivitaPianificata.DORRINEXAnagrafiche;
            IActivityHistoryServices com = new ActivityHistoryServices();
            com.DeleteHistoryByTask(Cs, tipo);
            var documento = Guid.NewGuid();

            com.CreateRowHistory(Cs, "da VB6", "dettaglio", TipoHistory.Error, tipo, -1, 12, documento.ToString(), -1);

            var riga = (AttivitaPianificataHistory)com.GetHistoryFromTask(Cs, tipo).Single();
            Assert.Null(riga.IDTipoOggetto);
            Assert.Equal(12, riga.IDOggetto);
            Assert.Null(riga.IDAzienda);
            Assert.Equal(documento, riga.IDDocumento);
            Assert.Throws<FormatException>(() => com.CreateRowHistory(Cs, "x", null, TipoHistory.Info, tipo, -1, -1, "non-guid", -1));
            Assert.Single(com.GetHistoryFromTask(Cs, tipo));
        }
    }
}
