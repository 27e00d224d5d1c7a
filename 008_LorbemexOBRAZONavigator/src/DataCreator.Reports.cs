/*
 * Seeds the store with 23 fixed report tasks. Each ReportTask is built in the shared XPO session
 * with a hard-coded key, position, report file name, caption and icon resource. It is then linked
 * to one existing Menu, one existing TaskCategory and one of three existing TaskSubCategory rows,
 * and saved. All 23 tasks point at the same menu and the same category; only the sub-category,
 * position, names and icon strings vary between blocks. The linked rows are looked up by key
 * rather than created, so whatever creates them must already have run on the same Session
 * inherited from DataCreatorBase.
 */
#region
using System;
using System.ComponentModel;
using DevExpress.Xpo;
#endregion

namespace Lorbemex.OBRAZO.Navigator
{
    public partial class DataCreator : DataCreatorBase
    {
        #region Reports
        /// <summary>
        /// Runs as one straight sequence of 23 blocks with no branching: construct, look up the
        /// three linked rows, attach them, set the sample image name, save. Every key and value is
        /// literal, so a second call against a store that already holds these tasks builds new
        /// objects whose keys are already in use, since nothing here checks for existing rows
        /// first. Session must be assigned beforehand, because every constructor and lookup goes
        /// through it.
        /// </summary>
        public void CreateReportTaskObjects()
        {
            #region Taskobjects
            // Declared once and reassigned in every block; each block overwrites all three before
            // reading them, so no value carries over from one task to the next.
            Menu menu;
            TaskCategory taskCategory;
            TaskSubCategory taskSubCategory;
            #endregion
            // The OID set in the initializer replaces whatever key the object would otherwise get,
            // so each task has the same identity every time the store is seeded. Idfunzione is 0
            // and FunctionInitialState is Default in all 23 blocks. Enum.Parse is case-sensitive
            // here and throws ArgumentException if FunctionInitialState has no member named
            // exactly Default.
            var reportTask1 = new ReportTask(Session)
            {
                OID = new Guid("584d195b-8bd4-4579-b0bc-024ecc164ddd"),
                Idfunzione = 0,
                Position = 400,
                Name = "AvvioContabilitaMastrino.rpt",
                Description = "Mastrino",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            // GetObjectByKey reads the Menu by primary key. Every block asks for this same key,
            // and within one session XPO returns the instance it already holds, so all 23 tasks
            // are attached to one Menu object.
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            // The Menu setter goes through SetPropertyValue, which lets XPO keep the MenuTasks
            // association in step, so the task also shows up in that menu's Tasks collection.
            reportTask1.Menu = menu;
            // Every block links this same TaskCategory key. Because TasksTaskCategories is paired
            // with TaskCategory.Tasks, the link is many-to-many, and that category's Tasks
            // collection gains all 23 tasks.
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask1.TaskCategories.Add(taskCategory);
            // The sub-category is what splits the tasks into groups: key 2996b411 gets this task
            // and task 23, key 73efb3f6 gets six tasks, and key 7a02a9dd gets the other fifteen.
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("2996b411-a317-4fa5-9085-6179eaefc1fb"));
            reportTask1.TaskSubCategories.Add(taskSubCategory);
            // Set before Save so the value is part of the object the session stores.
            reportTask1.ImageSampleName = "IDB_REPORT_SAMPLE_CONTABILITA_MASTRINO";
            // Save hands the task to the session; whether it is written at once or on a later
            // commit depends on which Session subclass the caller assigned.
            reportTask1.Save();
            // Second block, and the first of the six tasks filed under sub-category key 73efb3f6;
            // that group uses positions 300 to 350 in steps of 10, and this task takes the lowest.
            var reportTask2 = new ReportTask(Session)
            {
                OID = new Guid("6eb7bc78-0a01-4043-ae3a-0e47dc8b447c"),
                Idfunzione = 0,
                Position = 300,
                Name = "AvvioAcquistoFornitore.rpt",
                Description = "Acquistato da fornitore",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask2.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask2.TaskCategories.Add(taskCategory);
            // This lookup switches to the 73efb3f6 key. Apart from OID, names, position and icon,
            // the sub-category key is the only input that changes from block to block.
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("73efb3f6-075f-499d-ad4d-beb1f58fd29d"));
            reportTask2.TaskSubCategories.Add(taskSubCategory);
            reportTask2.ImageSampleName = "IDB_REPORT_SAMPLE_ACQUISTO_FORNITORE";
            // Each block ends with its own Save, so tasks reach the session one at a time; an
            // exception in a later block leaves the earlier tasks already passed to Save.
            reportTask2.Save();
            // First of fifteen tasks under sub-category key 7a02a9dd, whose positions fill every
            // multiple of 10 from 100 to 240 exactly once. This one takes 150, so block order in
            // this method does not follow position order.
            var reportTask3 = new ReportTask(Session)
            {
                OID = new Guid("0610bc26-7a86-4abd-bef8-0e8db987494f"),
                Idfunzione = 0,
                Position = 150,
                Name = "AvvioFatturatoClienteDettaglio.rpt",
                Description = "Fatturato per Cliente-Articolo",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask3.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask3.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask3.TaskSubCategories.Add(taskSubCategory);
            reportTask3.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_CLIENTE_DETTAGLIO";
            reportTask3.Save();
            // Position 140, one step below task 3. The 7a02a9dd group already uses every multiple
            // of 10 from 100 to 240, so the first free multiple of 10 above that band is 250.
            var reportTask4 = new ReportTask(Session)
            {
                OID = new Guid("6a141926-49ce-4be8-a697-3886364885e1"),
                Idfunzione = 0,
                Position = 140,
                Name = "AvvioFatturatoCategoriaMensile.rpt",
                Description = "Fatturato mensile per Categoria",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask4.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask4.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask4.TaskSubCategories.Add(taskSubCategory);
            reportTask4.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_CATEGORIA_MENSILE";
            reportTask4.Save();
            // With task 18, one of only two tasks whose icon resource is IDI_LISTINI rather than
            // IDI_NOTASK_ICON. Position 230 is the second highest in the 7a02a9dd group, below
            // task 16's 240.
            var reportTask5 = new ReportTask(Session)
            {
                OID = new Guid("0fd2426e-3c21-4c26-94d1-43f4bfc3ebb5"),
                Idfunzione = 0,
                Position = 230,
                Name = "AvvioProspettoScadenzeCliente.rpt",
                Description = "Lista scadenze Clienti",
                ImageResourceName = "IDI_LISTINI",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask5.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask5.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask5.TaskSubCategories.Add(taskSubCategory);
            reportTask5.ImageSampleName = "IDB_REPORT_SAMPLE_SCADENZE_CLIENTE";
            reportTask5.Save();
            // Position 180. The four report names containing ConMarginalita (here and in tasks 17,
            // 20 and 21) take 180, 170, 220 and 210, all inside the 7a02a9dd group.
            var reportTask6 = new ReportTask(Session)
            {
                OID = new Guid("bb8a4513-1fd6-4dae-af0b-47798dd00635"),
                Idfunzione = 0,
                Position = 180,
                Name = "AvvioFatturatoArticoloConMarginalitaDettaglio.rpt",
                Description = "Fatturato e Margine Art.-Cli.",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask6.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask6.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask6.TaskSubCategories.Add(taskSubCategory);
            reportTask6.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_ARTICOLO_CON_MARGINALITA_DETTAGLIO";
            reportTask6.Save();
            // Position 120. The three report names ending in Mensile (here and in tasks 14 and 4)
            // sit on the consecutive steps 120, 130 and 140.
            var reportTask7 = new ReportTask(Session)
            {
                OID = new Guid("907cfc6c-d2e9-4553-a5d4-546adedb18d3"),
                Idfunzione = 0,
                Position = 120,
                Name = "AvvioFatturatoClienteMensile.rpt",
                Description = "Fatturato mensile per Cliente",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask7.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask7.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask7.TaskSubCategories.Add(taskSubCategory);
            reportTask7.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_CLIENTE_MENSILE";
            reportTask7.Save();
            // Position 100 is the lowest value used anywhere in this method. This block and task
            // 13 carry the two report names with nothing after Cliente or Articolo, at 100 and
            // 110.
            var reportTask8 = new ReportTask(Session)
            {
                OID = new Guid("617115c3-474a-429e-9427-60caf21dada4"),
                Idfunzione = 0,
                Position = 100,
                Name = "AvvioFatturatoCliente.rpt",
                Description = "Fatturato per Cliente",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask8.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask8.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask8.TaskSubCategories.Add(taskSubCategory);
            reportTask8.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_CLIENTE";
            reportTask8.Save();
            // Position 190. The two reports whose names end in ABC, this one and task 11, are
            // neighbours at 190 and 200.
            var reportTask9 = new ReportTask(Session)
            {
                OID = new Guid("401853e7-1e7b-428f-95ac-6310568f984c"),
                Idfunzione = 0,
                Position = 190,
                Name = "AvvioFatturatoArticoloABC.rpt",
                Description = "Analisi ABC Articolo",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask9.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask9.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask9.TaskSubCategories.Add(taskSubCategory);
            reportTask9.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_ARTICOLO_ABC";
            reportTask9.Save();
            // Position 320 in the 73efb3f6 group. That group's six tasks are scattered as blocks
            // 2, 10, 15, 18, 19 and 22, so changing the group's key means editing each of those
            // six lookups.
            var reportTask10 = new ReportTask(Session)
            {
                OID = new Guid("a3b821ae-5bcd-46b1-9ef9-6636bdc58d19"),
                Idfunzione = 0,
                Position = 320,
                Name = "AvvioAcquistoMigliorPrezzoArticoli.rpt",
                Description = "Miglior prezzo di acquisto",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask10.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask10.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("73efb3f6-075f-499d-ad4d-beb1f58fd29d"));
            reportTask10.TaskSubCategories.Add(taskSubCategory);
            reportTask10.ImageSampleName = "IDB_REPORT_SAMPLE_ACQUISTO_MIGLIOR_PREZZO_ARTICOLI";
            reportTask10.Save();
            // Position 200, right after task 9's 190. Like every report here whose name contains
            // Fatturato, it is filed under the 7a02a9dd sub-category.
            var reportTask11 = new ReportTask(Session)
            {
                OID = new Guid("f81b0aaf-ae48-4b64-832f-762d25fedd71"),
                Idfunzione = 0,
                Position = 200,
                Name = "AvvioFatturatoClienteABC.rpt",
                Description = "Analisi ABC Cliente",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask11.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask11.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask11.TaskSubCategories.Add(taskSubCategory);
            reportTask11.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_CLIENTE_ABC";
            reportTask11.Save();
            // Position 160. This block and task 3 are the two Dettaglio reports without
            // ConMarginalita in their names, at 160 and 150.
            var reportTask12 = new ReportTask(Session)
            {
                OID = new Guid("a31e1ea6-f3be-483e-a912-8fbd7e30eca0"),
                Idfunzione = 0,
                Position = 160,
                Name = "AvvioFatturatoArticoloDettaglio.rpt",
                Description = "Fatturato per Articolo-Cliente",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask12.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask12.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask12.TaskSubCategories.Add(taskSubCategory);
            reportTask12.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_ARTICOLO_DETTAGLIO";
            reportTask12.Save();
            // Position 110, one step above task 8's 100 and one below task 7's 120.
            var reportTask13 = new ReportTask(Session)
            {
                OID = new Guid("a6884ab1-b845-45e7-aafc-98a908935b8b"),
                Idfunzione = 0,
                Position = 110,
                Name = "AvvioFatturatoArticolo.rpt",
                Description = "Fatturato per Articolo",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask13.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask13.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask13.TaskSubCategories.Add(taskSubCategory);
            reportTask13.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_ARTICOLO";
            reportTask13.Save();
            // Position 130 completes the 120 to 140 run of the three Mensile reports.
            var reportTask14 = new ReportTask(Session)
            {
                OID = new Guid("03120147-00d2-4688-91b1-9a364530338f"),
                Idfunzione = 0,
                Position = 130,
                Name = "AvvioFatturatoArticoloMensile.rpt",
                Description = "Fatturato mensile per Articolo",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask14.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask14.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask14.TaskSubCategories.Add(taskSubCategory);
            reportTask14.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_ARTICOLO_MENSILE";
            reportTask14.Save();
            // Position 350 is the highest in the 73efb3f6 group; task 18, the other
            // ProspettoScadenzeFornitore report, sits just below at 340.
            var reportTask15 = new ReportTask(Session)
            {
                OID = new Guid("1284b8df-1a04-4a27-9ba0-9b2b938f84cd"),
                Idfunzione = 0,
                Position = 350,
                Name = "AvvioProspettoScadenzeFornitoreDettaglio.rpt",
                Description = "Prospetto scadenze passive",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask15.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask15.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("73efb3f6-075f-499d-ad4d-beb1f58fd29d"));
            reportTask15.TaskSubCategories.Add(taskSubCategory);
            reportTask15.ImageSampleName = "IDB_REPORT_SAMPLE_SCADENZE_FORNITORE_DETTAGLIATO";
            reportTask15.Save();
            // Position 240 is the top of the 7a02a9dd group. The two ProspettoScadenzeCliente
            // reports, this one and task 5, are filed under 7a02a9dd, while their Fornitore
            // counterparts, tasks 15 and 18, are under 73efb3f6.
            var reportTask16 = new ReportTask(Session)
            {
                OID = new Guid("bb4c4b51-8cdd-4559-8b03-b218e0af8d84"),
                Idfunzione = 0,
                Position = 240,
                Name = "AvvioProspettoScadenzeClienteDettaglio.rpt",
                Description = "Prospetto Scadenze attive",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask16.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask16.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask16.TaskSubCategories.Add(taskSubCategory);
            reportTask16.ImageSampleName = "IDB_REPORT_SAMPLE_SCADENZE_CLIENTE_DETTAGLIO";
            reportTask16.Save();
            // Position 170, between task 12's 160 and task 6's 180.
            var reportTask17 = new ReportTask(Session)
            {
                OID = new Guid("b35e9c2e-576b-4a91-a48b-b6c24c58ad7c"),
                Idfunzione = 0,
                Position = 170,
                Name = "AvvioFatturatoClienteConMarginalitaDettaglio.rpt",
                Description = "Fatturato e Margine Cli.-Art.",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask17.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask17.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask17.TaskSubCategories.Add(taskSubCategory);
            reportTask17.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_CLIENTE_CON_MARGINALITA_DETTAGLIO";
            reportTask17.Save();
            // Second and last task using IDI_LISTINI as its icon resource; position 340 in the
            // 73efb3f6 group, one step below task 15.
            var reportTask18 = new ReportTask(Session)
            {
                OID = new Guid("f2f0c506-9190-4a59-a56a-bc4efce29ee3"),
                Idfunzione = 0,
                Position = 340,
                Name = "AvvioProspettoScadenzeFornitore.rpt",
                Description = "Lista scadenze Fornitori",
                ImageResourceName = "IDI_LISTINI",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask18.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask18.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("73efb3f6-075f-499d-ad4d-beb1f58fd29d"));
            reportTask18.TaskSubCategories.Add(taskSubCategory);
            reportTask18.ImageSampleName = "IDB_REPORT_SAMPLE_SCADENZE_FORNITORE";
            reportTask18.Save();
            // Position 330. With tasks 2, 22, 10, 18 and 15 at 300, 310, 320, 340 and 350, the
            // 73efb3f6 group has no gaps.
            var reportTask19 = new ReportTask(Session)
            {
                OID = new Guid("e04ed1af-73fe-4560-91c3-ccae8f4e095e"),
                Idfunzione = 0,
                Position = 330,
                Name = "AvvioAcquistoVariazionePrezzoArticoli.rpt",
                Description = "Andamento prezzi di acquisto",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask19.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask19.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("73efb3f6-075f-499d-ad4d-beb1f58fd29d"));
            reportTask19.TaskSubCategories.Add(taskSubCategory);
            reportTask19.ImageSampleName = "IDB_REPORT_SAMPLE_ACQUISTO_VARIAZIONE_PREZZO_ARTICOLI";
            reportTask19.Save();
            // Position 220. This Description and task 21's contain an accented non-ASCII letter,
            // so the stored text depends on the source file being read with its correct encoding.
            var reportTask20 = new ReportTask(Session)
            {
                OID = new Guid("b44ced50-75b4-4e14-9e7f-d7582422f3d4"),
                Idfunzione = 0,
                Position = 220,
                Name = "AvvioFatturatoArticoloConMarginalita.rpt",
                Description = "Marginalità per Articolo",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask20.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask20.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask20.TaskSubCategories.Add(taskSubCategory);
            reportTask20.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_ARTICOLO_CON_MARGINALITA";
            reportTask20.Save();
            // Position 210, between task 11's 200 and task 20's 220.
            var reportTask21 = new ReportTask(Session)
            {
                OID = new Guid("d920f732-acf9-4cd6-82b5-e483d7e1c7a3"),
                Idfunzione = 0,
                Position = 210,
                Name = "AvvioFatturatoClienteConMarginalita.rpt",
                Description = "Marginalità per Cliente",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask21.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask21.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"));
            reportTask21.TaskSubCategories.Add(taskSubCategory);
            reportTask21.ImageSampleName = "IDB_REPORT_SAMPLE_FATTURATO_CLIENTE_CON_MARGINALITA";
            reportTask21.Save();
            // Position 310, one step above task 2's 300 in the 73efb3f6 group.
            var reportTask22 = new ReportTask(Session)
            {
                OID = new Guid("ce5656c2-0d73-4162-92a3-f7367ec97e4b"),
                Idfunzione = 0,
                Position = 310,
                Name = "AvvioAcquistoFornitoreDettaglio.rpt",
                Description = "Acquistato per Forn.-Articolo",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask22.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask22.TaskCategories.Add(taskCategory);
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("73efb3f6-075f-499d-ad4d-beb1f58fd29d"));
            reportTask22.TaskSubCategories.Add(taskSubCategory);
            reportTask22.ImageSampleName = "IDB_REPORT_SAMPLE_ACQUISTO_FORNITORE_DETTAGLIO";
            reportTask22.Save();
            // Last block, and the second task under sub-category 2996b411 alongside task 1; its
            // position, 410, is the highest value in the method.
            var reportTask23 = new ReportTask(Session)
            {
                OID = new Guid("a9260b0d-3555-4cca-ac35-ffd4d39c7442"),
                Idfunzione = 0,
                Position = 410,
                Name = "AvvioContabilitaSituazioneConti.rpt",
                Description = "Situazione contabile",
                ImageResourceName = "IDI_NOTASK_ICON",
                FunctionInitialState = (FunctionInitialState) Enum.Parse(typeof (FunctionInitialState), "Default")
            };
            menu = Session.GetObjectByKey<Menu>(new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"));
            reportTask23.Menu = menu;
            taskCategory = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            reportTask23.TaskCategories.Add(taskCategory);
            // Reuses the sub-category key from the first block, so this method gives the 2996b411
            // sub-category exactly two tasks.
            taskSubCategory = Session.GetObjectByKey<TaskSubCategory>(new Guid("2996b411-a317-4fa5-9085-6179eaefc1fb"));
            reportTask23.TaskSubCategories.Add(taskSubCategory);
            reportTask23.ImageSampleName = "IDB_REPORT_SAMPLE_CONTABILITA_SITUAZIONE_CONTI";
            reportTask23.Save();

        }
        #endregion
    }
}
