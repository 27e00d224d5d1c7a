using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Enterprise.Tests;
using Xunit;

namespace Lorbemex.OBRAZO.Navigator.Tests
{
    /// <summary>Il navigatore seminato da DataCreator, nell'ordine in cui i metodi si appoggiano l'uno all'altro.</summary>
    public class Seminato
    {
        public Seminato()
        {
            foreach (var t in new[] { "TasksTaskCategories", "TasksTaskSubCategories", "XpoReportTask", "XpoMenu", "XpoTask", "XpoTaskSubCategory", "XpoTaskCategory" })
                TestDatabase.Execute("DELETE FROM " + t);
            var session = Sessione();
            session.BeginTransaction();
            var creator = new DataCreator { Session = session };
            creator.CreateTaskCategories();
            creator.CreateTaskSubCategories();
            creator.CreateMenuObjects();
            creator.CreateReportTaskObjects();
            session.CommitTransaction();
        }

        public static Session Sessione() => new Session { ConnectionString = TestDatabase.ConnectionString };
    }

    public class NavigatorTests : IClassFixture<Seminato>
    {
        static readonly Guid Avvia = new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"), TipiDiReport = new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696");

        [Fact]
        public void DataCreator_SeminaCategorieSottocategorieMenuEReport()
        {
            var session = Seminato.Sessione();

            Assert.Equal(6, new XPCollection<TaskCategory>(session).Count);
            var sottocategorie = new XPCollection<TaskSubCategory>(session).Cast<TaskSubCategory>().ToList();
            Assert.Equal(21, sottocategorie.Count);
            Assert.Equal(4, sottocategorie.Count(s => s.ParentCategory.OID == TipiDiReport));
            Assert.Equal(17, session.GetObjectByKey<TaskCategory>(Avvia).SubCategories.Count);
            Assert.Equal(8, new XPCollection<Menu>(session).Count);
            var report = session.GetObjectByKey<ReportTask>(new Guid("584d195b-8bd4-4579-b0bc-024ecc164ddd"));
            Assert.Equal(("Mastrino", "AvvioContabilitaMastrino.rpt", "IDB_REPORT_SAMPLE_CONTABILITA_MASTRINO", "Stampe"),
                (report.Description, report.Name, report.ImageSampleName, report.Menu.Description));
            Assert.Equal("Report Contabilità", report.TaskSubCategories.Cast<TaskSubCategory>().Single().Description);
            Assert.Equal(23, session.GetObjectByKey<TaskCategory>(TipiDiReport).Tasks.Count);
        }

        [Fact]
        public void Menu_LettiPerPosizione_ConAttivitaECategorie()
        {
            var session = Seminato.Sessione();

            var menu = new XPCollection(session, typeof(Menu));
            menu.Sorting.Add(new SortProperty("Position", SortingDirection.Ascending));
            Assert.Equal(new[] { "Azienda", "Agenda", "Vendite", "Acquisti", "Contabilità", "Stampe", "Strumenti", "Informazioni" },
                menu.Cast<Menu>().Select(m => m.Description));
            // Le attività di un menu si leggono col loro tipo vero.
            var stampe = menu.Cast<Menu>().Single(m => m.Description == "Stampe");
            Assert.Equal(23, stampe.Tasks.Cast<Task>().Count(t => t is ReportTask));
            var informazioni = menu.Cast<Menu>().Last();
            Assert.Equal(Avvia, informazioni.TaskCategories.Cast<TaskCategory>().Single().OID);
            Assert.Equal(new[] { "Il tuo rivenditore", "In evidenza", "Novità" }, informazioni.TaskSubCategories.Cast<TaskSubCategory>().Select(s => s.Description).OrderBy(d => d));

            var tipiReport = new XPCollection<TaskSubCategory>(session, new GroupOperator(GroupOperatorType.And,
                new BinaryOperator("ParentCategory", TipiDiReport), new BinaryOperator("OID", new Guid("28982804-a19e-48e4-9e07-fa5a8fa87e61"), BinaryOperatorType.NotEqual)),
                new SortProperty("Position", SortingDirection.Ascending));
            Assert.Equal(new[] { "Report Vendite", "Report Acquisti", "Report Contabilità" }, tipiReport.Cast<TaskSubCategory>().Select(s => s.Description));
        }
    }
}
