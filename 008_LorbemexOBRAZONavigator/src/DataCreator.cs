/*
 * Seeds the navigator's task tree and menu bar into the XPO store, using fixed GUID keys. It
 * creates six top-level task categories, then subcategories placed under two of those categories,
 * then eight menus. All three public methods share the inherited Session and depend on each other
 * through it: subcategories find their parent category by OID, and the Informazioni menu finds
 * categories and subcategories the same way. The methods must therefore run in the order
 * CreateTaskCategories, CreateTaskSubCategories, CreateMenuObjects. None of them checks for an
 * existing record before creating one, so each is meant to populate an empty store once.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Lorbemex.OBRAZO.Navigator
{
    public partial class DataCreator : DataCreatorBase
    {
        #region Task Categories
        /// <summary>
        /// Each root category gets a hard-coded OID instead of a generated one, because the later
        /// methods locate these rows by exactly these GUIDs. Changing a GUID here means changing
        /// every GetObjectByKey call that names it.
        /// </summary>
        public void CreateTaskCategories()
        {
            // Tipi di Report
            var newTaskCategory = new TaskCategory(Session) { OID = new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"), Description = "Tipi di Report", ImageResourceName = "IDI_NOTASK_ICON", Position = 5000 };
            // The lookups in CreateTaskSubCategories and CreateMenuObjects need this saved object
            // to be reachable by its key through the same Session afterwards.
            newTaskCategory.Save();

            // Menu
            var newTaskCategory1 = new TaskCategory(Session) { OID = new Guid("ada2f15d-148e-4e4f-9494-3b5f79eee15f"), Description = "Menu", ImageResourceName = "IDI_NOTASK_ICON", Position = 5000 };
            // Menu carries Position 5000, the same value as Tipi di Report, so Position alone
            // gives these two roots no relative order. The other four roots use 1000 (Avvia), 2000
            // (Trova), 3000 (Altre Attività) and 4000 (Nuovo oggetto flusso).
            newTaskCategory1.Save();

            // Avvia
            var newTaskCategory2 = new TaskCategory(Session) { OID = new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"), Description = "Avvia", ImageResourceName = "IDI_NOTASK_ICON", Position = 1000 };
            newTaskCategory2.Save();

            // Trova
            var newTaskCategory3 = new TaskCategory(Session) { OID = new Guid("372ccc71-6c59-4102-8de8-55256ee9bf4b"), Description = "Trova", ImageResourceName = "IDI_NOTASK_ICON", Position = 2000 };
            newTaskCategory3.Save();

            // Nuovo oggetto flusso
            var newTaskCategory4 = new TaskCategory(Session) { OID = new Guid("d28e97e7-0fb8-4ada-8b0d-cd0f58603860"), Description = "Nuovo oggetto flusso", ImageResourceName = "IDI_NOTASK_ICON", Position = 4000 };
            newTaskCategory4.Save();

            // Altre Attività
            var newTaskCategory31 = new TaskCategory(Session) { OID = new Guid("940c255e-e304-4095-8379-e7e7b7db384f"), Description = "Altre Attività", ImageResourceName = "IDI_NOTASK_ICON", Position = 3000 };
            // Altre Attività is declared last, but its value 3000 lies between Trova (2000) and
            // Nuovo oggetto flusso (4000), so statement order here differs from Position order.
            newTaskCategory31.Save();
        }
        #endregion

        #region TaskSubCategories
        /// <summary>
        /// Each block builds one subcategory, fetches its parent TaskCategory by GUID through the
        /// Session, links the two and saves. The four report folders (Positions 1900 to 1930) go
        /// under Tipi di Report, and every other entry goes under Avvia. CreateTaskCategories must
        /// already have run on the same store.
        /// </summary>
        public void CreateTaskSubCategories()
        {
            // Scadenze
            var newTaskSubCategory3 = new TaskSubCategory(Session) { OID = new Guid("422fa0f5-52aa-4be3-a8fc-199d6e025642"), Description = "Scadenze", ImageResourceName = "IDI_SCADENZE2", Position = 1400 };
            // GetObjectByKey returns null when no object has this key, and nothing here checks for
            // that. A missing Avvia category would therefore leave this subcategory saved with no
            // ParentCategory instead of raising an error.
            var _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory3.ParentCategory = _tmp;
            // Save follows the ParentCategory assignment, so the subcategory is written together
            // with its parent link.
            newTaskSubCategory3.Save();

            // In evidenza
            var newTaskSubCategory4 = new TaskSubCategory(Session) { OID = new Guid("805f9e3a-28df-43e9-97a0-1e92b3c835f2"), Description = "In evidenza", ImageResourceName = "IDI_BLOG", Position = 20 };
            // The same Avvia key is fetched again in every block, and _tmp is overwritten each
            // time. A block's parent is therefore only what the line just before it fetched, not
            // anything left over from an earlier block.
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory4.ParentCategory = _tmp;
            newTaskSubCategory4.Save();

            // Ordini/Offerte
            var newTaskSubCategory5 = new TaskSubCategory(Session) { OID = new Guid("69a6b19f-d329-4e67-89ec-1ed2953787e0"), Description = "Ordini/Offerte", ImageResourceName = "IDI_ACT_OFFERTA_CLIENTE", Position = 1300 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory5.ParentCategory = _tmp;
            newTaskSubCategory5.Save();

            // Contabilità ordinaria
            var newTaskSubCategory6 = new TaskSubCategory(Session) { OID = new Guid("0d62ae2d-86d8-4ebd-91cf-395c67c55b59"), Description = "Contabilità ordinaria", ImageResourceName = "IDI_CONTABILITA", Position = 1310 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory6.ParentCategory = _tmp;
            newTaskSubCategory6.Save();

            // Magazzino
            var newTaskSubCategory7 = new TaskSubCategory(Session) { OID = new Guid("9b309aee-fab9-44a4-8df0-41ea3adf86c0"), Description = "Magazzino", ImageResourceName = "IDI_MAGAZZINO", Position = 1500 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory7.ParentCategory = _tmp;
            newTaskSubCategory7.Save();

            // Centri di responsabilità
            var newTaskSubCategory8 = new TaskSubCategory(Session) { OID = new Guid("d09fe087-02f5-4fd2-98fc-4c892f2d1cdf"), Description = "Centri di responsabilità", ImageResourceName = "IDI_CENTRI_RESPONSABILITA", Position = 1410 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory8.ParentCategory = _tmp;
            newTaskSubCategory8.Save();

            // Novità
            var newTaskSubCategory9 = new TaskSubCategory(Session) { OID = new Guid("bf9c38ab-ecd8-409f-9085-59dd14d10ef1"), Description = "Novità", ImageResourceName = "IDI_BLOG", Position = 10 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory9.ParentCategory = _tmp;
            newTaskSubCategory9.Save();

            // Stampe e Statistiche
            var newTaskSubCategory10 = new TaskSubCategory(Session) { OID = new Guid("abfbafd5-ebd7-4edb-87f0-5ad041de0b50"), Description = "Stampe e Statistiche", ImageResourceName = "IDI_STAMPANTE", Position = 1600 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory10.ParentCategory = _tmp;
            newTaskSubCategory10.Save();

            // Report contabilità
            var newTaskSubCategory11 = new TaskSubCategory(Session) { OID = new Guid("2996b411-a317-4fa5-9085-6179eaefc1fb"), Description = "Report Contabilità", ImageResourceName = "IDI_FOLDER_STAMPE", Position = 1930 };
            // This lookup switches to the Tipi di Report key, so Report Contabilità lands under
            // that root. A block copied from here keeps this parent unless the GUID is changed.
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            newTaskSubCategory11.ParentCategory = _tmp;
            newTaskSubCategory11.Save();

            // Intra
            var newTaskSubCategory12 = new TaskSubCategory(Session) { OID = new Guid("38aad0a6-eb89-4f91-8545-6b5e78eea268"), Description = "Intra", ImageResourceName = "IDI_INTRA", Position = 1800 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory12.ParentCategory = _tmp;
            newTaskSubCategory12.Save();

            // Compensi a terzi
            var newTaskSubCategory13 = new TaskSubCategory(Session) { OID = new Guid("7f016c33-61e4-4f95-abb6-78711f77b6c3"), Description = "Compensi a terzi", ImageResourceName = "IDI_COMPENSI_A_TERZI", Position = 1430 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory13.ParentCategory = _tmp;
            newTaskSubCategory13.Save();

            // Bolle
            var newTaskSubCategory14 = new TaskSubCategory(Session) { OID = new Guid("3360a80d-7062-4286-92ab-7ec8926d8dfc"), Description = "Bolle", ImageResourceName = "IDI_ACT_BOLLA", Position = 1000 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory14.ParentCategory = _tmp;
            newTaskSubCategory14.Save();

            // Operazioni periodiche
            var newTaskSubCategory151 = new TaskSubCategory(Session) { OID = new Guid("638d186a-b8f0-41df-a39d-7f1c6384f83c"), Description = "Operazioni periodiche", ImageResourceName = "IDI_OPERAZIONI_PERIODICHE", Position = 1320 };
            // Under Avvia the groups step by 100 and the entries inside a group step by 10.
            // Operazioni periodiche (1320), for example, follows Ordini/Offerte (1300) and
            // Contabilità ordinaria (1310), and Scadenze 1400 is followed by Centri di
            // responsabilità 1410, Cespiti 1420 and Compensi a terzi 1430.
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory151.ParentCategory = _tmp;
            newTaskSubCategory151.Save();

            // Report vendite
            var newTaskSubCategory16 = new TaskSubCategory(Session) { OID = new Guid("7a02a9dd-40b2-4e75-9fc1-81e9d05ef313"), Description = "Report Vendite", ImageResourceName = "IDI_FOLDER_STAMPE", Position = 1910 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            newTaskSubCategory16.ParentCategory = _tmp;
            newTaskSubCategory16.Save();

            // Vendita al banco
            var newTaskSubCategory17 = new TaskSubCategory(Session) { OID = new Guid("74f2c07c-69d4-4929-b3d9-97a4de595161"), Description = "Vendita al banco", ImageResourceName = "IDI_ACT_SCONTRINO_FISCALE", Position = 1200 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory17.ParentCategory = _tmp;
            newTaskSubCategory17.Save();

            // Il tuo rivenditore
            var newTaskSubCategory18 = new TaskSubCategory(Session) { OID = new Guid("0e56805e-cabf-425a-ab05-9fd9f1ac8335"), Description = "Il tuo rivenditore", ImageResourceName = "IDI_BLOG2", Position = 30 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory18.ParentCategory = _tmp;
            newTaskSubCategory18.Save();

            // Report acquisti
            var newTaskSubCategory19 = new TaskSubCategory(Session) { OID = new Guid("73efb3f6-075f-499d-ad4d-beb1f58fd29d"), Description = "Report Acquisti", ImageResourceName = "IDI_FOLDER_STAMPE", Position = 1920 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            newTaskSubCategory19.ParentCategory = _tmp;
            newTaskSubCategory19.Save();

            // Agenti
            var newTaskSubCategory20 = new TaskSubCategory(Session) { OID = new Guid("e97abc11-d543-4eb6-b608-d67ef29cff04"), Description = "Agenti", ImageResourceName = "IDI_AGENTI", Position = 1700 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory20.ParentCategory = _tmp;
            newTaskSubCategory20.Save();

            // Cespiti
            var newTaskSubCategory90 = new TaskSubCategory(Session) { OID = new Guid("a7c14db6-5549-4597-8a3c-e563b792c73e"), Description = "Cespiti", ImageResourceName = "IDI_BENI_STRUMENTALI", Position = 1420 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory90.ParentCategory = _tmp;
            newTaskSubCategory90.Save();

            // Documenti
            var newTaskSubCategory211 = new TaskSubCategory(Session) { OID = new Guid("23fdfef0-dbcf-4541-aa98-eac03743b2c0"), Description = "Documenti", ImageResourceName = "IDI_DOCUMENTO", Position = 1100 };
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newTaskSubCategory211.ParentCategory = _tmp;
            newTaskSubCategory211.Save();

            // Report Azienda
            var newTaskSubCategory212 = new TaskSubCategory(Session) { OID = new Guid("28982804-a19e-48e4-9e07-fa5a8fa87e61"), Description = "Report Azienda", ImageResourceName = "IDI_FOLDER_STAMPE", Position = 1900 };
            // Report Azienda at 1900 comes first among the four report folders, ahead of Report
            // Vendite 1910, Report Acquisti 1920 and Report Contabilità 1930. All four use the
            // IDI_FOLDER_STAMPE image.
            _tmp = Session.GetObjectByKey<TaskCategory>(new Guid("eba4a3dc-5037-4149-8ac1-1f4347fd2696"));
            newTaskSubCategory212.ParentCategory = _tmp;
            newTaskSubCategory212.Save();

        }
        #endregion

        #region Menu
        /// <summary>
        /// Creates eight top-level menus with Positions from 10 to 90 in steps of 10, leaving 60
        /// unused: Azienda 10, Agenda 20, Vendite 30, Acquisti 40, Contabilità 50, Stampe 70,
        /// Strumenti 80, Informazioni 90. Each menu gets an empty Name and a FunctionInitialState
        /// parsed from the text "Default". Only Informazioni is linked to task entries, which is
        /// why this method must run after both task methods.
        /// </summary>
        public void CreateMenuObjects()
        {
            // Vendite
            var newMenu2 = new Menu(this.Session) { OID = new Guid("843843f1-48e5-4d6e-9262-3139f8cf5904"), Idfunzione = 0, Position = 30, Name = "", Description = "Vendite", ImageResourceName = "IDI_VENDITE", FunctionInitialState = (FunctionInitialState)Enum.Parse(typeof(FunctionInitialState), "Default") };
            // Enum.Parse in the initializer above throws ArgumentException if FunctionInitialState
            // has no member spelled exactly "Default". In that case the method stops at this first
            // menu before anything is saved, and the same parse is repeated for every later menu.
            newMenu2.Save();

            // Strumenti
            var newMenu5 = new Menu(this.Session) { OID = new Guid("8dad637e-dffa-4fa9-a1e5-42af3b6e61ed"), Idfunzione = 0, Position = 80, Name = "", Description = "Strumenti", ImageResourceName = "IDI_NOTASK_ICON", FunctionInitialState = (FunctionInitialState)Enum.Parse(typeof(FunctionInitialState), "Default") };
            newMenu5.Save();

            // Azienda
            var newMenu8 = new Menu(this.Session) { OID = new Guid("354d14e1-fca2-4d68-bb1e-761a2701b21c"), Idfunzione = 60, Position = 10, Name = "", Description = "Azienda", ImageResourceName = "IDI_AZIENDA", FunctionInitialState = (FunctionInitialState)Enum.Parse(typeof(FunctionInitialState), "Default") };
            // Azienda is the only menu whose Idfunzione is nonzero (60); every other menu here
            // uses 0.
            newMenu8.Save();

            // Acquisti
            var newMenu10 = new Menu(this.Session) { OID = new Guid("90a417e4-68c0-4178-893a-cc1246b6ca79"), Idfunzione = 0, Position = 40, Name = "", Description = "Acquisti", ImageResourceName = "IDI_ACQUISTI", FunctionInitialState = (FunctionInitialState)Enum.Parse(typeof(FunctionInitialState), "Default") };
            newMenu10.Save();

            // Informazioni
            TaskCategory _categoriatask = null;
            TaskSubCategory _sottocategoriatask = null;
            var newMenu13 = new Menu(this.Session) { OID = new Guid("fcfd74e5-8e4e-43dc-9705-db3f8fac98bc"), Idfunzione = 0, Position = 90, Name = "", Description = "Informazioni", ImageResourceName = "IDI_BLOG", FunctionInitialState = (FunctionInitialState)Enum.Parse(typeof(FunctionInitialState), "Default") };
            // The whole Avvia root category is attached to Informazioni, in addition to the three
            // subcategories added next. All four lookups need the earlier methods to have saved
            // these keys; otherwise GetObjectByKey yields null, and that null is what gets passed
            // to Add.
            _categoriatask = Session.GetObjectByKey<TaskCategory>(new Guid("76ddca7a-847f-4b43-a1ee-484bd222b3b6"));
            newMenu13.TaskCategories.Add(_categoriatask);
            // The three subcategories are added in the order Novità, Il tuo rivenditore, In
            // evidenza, although their Positions are 10, 30 and 20.
            _sottocategoriatask = Session.GetObjectByKey<TaskSubCategory>(new Guid("bf9c38ab-ecd8-409f-9085-59dd14d10ef1"));
            newMenu13.TaskSubCategories.Add(_sottocategoriatask);
            _sottocategoriatask = Session.GetObjectByKey<TaskSubCategory>(new Guid("0e56805e-cabf-425a-ab05-9fd9f1ac8335"));
            newMenu13.TaskSubCategories.Add(_sottocategoriatask);
            _sottocategoriatask = Session.GetObjectByKey<TaskSubCategory>(new Guid("805f9e3a-28df-43e9-97a0-1e92b3c835f2"));
            newMenu13.TaskSubCategories.Add(_sottocategoriatask);
            // Save runs only after all four Adds, once the menu's category and subcategory links
            // have been set.
            newMenu13.Save();

            // Contabilità
            var newMenu19 = new Menu(this.Session) { OID = new Guid("39e43e8f-63af-420c-8f14-dd3afa88ae73"), Idfunzione = 0, Position = 50, Name = "", Description = "Contabilità", ImageResourceName = "IDI_CONTABILITA", FunctionInitialState = (FunctionInitialState)Enum.Parse(typeof(FunctionInitialState), "Default") };
            newMenu19.Save();

            // Stampe
            var newMenu21 = new Menu(this.Session) { OID = new Guid("f119cb18-a62a-46fe-92e5-eca8f7a61be1"), Idfunzione = 0, Position = 70, Name = "", Description = "Stampe", ImageResourceName = "IDI_STAMPANTE", FunctionInitialState = (FunctionInitialState)Enum.Parse(typeof(FunctionInitialState), "Default") };
            newMenu21.Save();

            // Agenda
            var newMenu23 = new Menu(this.Session) { OID = new Guid("92add16f-171e-4690-bee5-f42a3f3a618e"), Idfunzione = 0, Position = 20, Name = "", Description = "Agenda", ImageResourceName = "IDI_APPUNTAMENTI", FunctionInitialState = (FunctionInitialState)Enum.Parse(typeof(FunctionInitialState), "Default") };
            // Agenda, at Position 20, is created last, so here too creation order differs from
            // Position order.
            newMenu23.Save();
        }
        #endregion
    }
}
