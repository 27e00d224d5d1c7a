/*
 * Shows a modal dialog in which the current user picks a branch from a three-level tree of
 * company, activity and branch. The constructor stores an optional company filter, fills the image
 * list, then builds the tree: the user's branch links are loaded, flattened into a DataTable,
 * sorted, and turned into nodes. Each node's Tag is a prefix letter plus an OID (A for company, B
 * for activity, C for branch). Only branch nodes enable OK, and confirming passes the chosen OID
 * to DMTApplicationGlobals.Instance.CheckFiliale. With a filter set, the dialog can also ask
 * whether to save printer associations before closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TalviTra.Properties;
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace TalviTra
{
    public partial class SelectFilialeForm : XtraForm
    {
        /// <summary>
        /// Company OID that restricts the listed branches; 0 means no restriction.
        /// </summary>
        private int idAziendaFiltro;

        /// <summary>
        /// Chains with 0, so the tree lists every branch linked to the user.
        /// </summary>
        public SelectFilialeForm()
            : this(0)
        {
        }
               
        public SelectFilialeForm(int idAziendaFiltro)
        {
            this.idAziendaFiltro = idAziendaFiltro;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            LoadImageList();
            LoadTreeView();
        }

        /// <summary>
        /// The order of these adds sets image indices 0, 1 and 2, which LoadTreeView uses as
        /// StateImageIndex for company, activity and branch nodes.
        /// </summary>
        void LoadImageList()
        {
            smallImageList.Images.Add("IDI_AZIENDA", (Icon)Resources.ResourceManager.GetObject("IDI_AZIENDA"));
            smallImageList.Images.Add("IDI_ATTIVITA", (Icon)Resources.ResourceManager.GetObject("IDI_ATTIVITA"));
            smallImageList.Images.Add("IDI_FILIALE", (Icon)Resources.ResourceManager.GetObject("IDI_FILIALE"));
        }

        void LoadTreeView()
        {
            DataTable dt = MakeTable();
            Utente utente = DMTApplicationGlobals.Instance.Utente;

            XPCollection objFiliali;

            // With a filter, XPO criteria select UtenteFiliale records for the current user whose
            // branch belongs to the given company.
            if (this.idAziendaFiltro != 0)
            {
                GroupOperator gop = new GroupOperator();
                gop.OperatorType = GroupOperatorType.And;
                gop.Operands.Add(new BinaryOperator("Key.Utente", utente.OID));
                gop.Operands.Add(new BinaryOperator("Key.Filiale.Attivita.Azienda.OID", this.idAziendaFiltro));

                objFiliali = new XPCollection(DMTApplicationGlobals.Instance.GetSession(),
                                              typeof(UtenteFiliale),
                                              VirtualDeleteCriteria.CreateGroupOperator(gop));
            }
            else
            {
                // Without a filter, the user's own branch collection is used and reloaded so the
                // tree reflects current data.
                objFiliali = utente.Filiali;
                objFiliali.Reload();
            }

            for (int i = 0; i < objFiliali.Count; i++)
            {
                UtenteFiliale uf = (UtenteFiliale)objFiliali[i];
                uf.Reload();
                Filiale filiale = uf.Key.Filiale;
                filiale.Reload();
                Attivita attivita = filiale.Attivita;
                // If the activity or its company cannot be reloaded, that branch is skipped and
                // the loop moves to the next record.
                try
                {
                    attivita.Reload();
                }
                catch { continue; }
                Azienda azienda = attivita.Azienda;
                try
                {
                    azienda.Reload();
                }
                catch { continue; }

                // Any virtually deleted level hides the branch, so an activity or company appears
                // only if at least one live branch reaches it.
                if (!filiale.VirtualDelete && !attivita.VirtualDelete && !azienda.VirtualDelete)
                {
                    DataRow dr = dt.NewRow();
                    // These names differ in case from the columns in MakeTable; DataTable resolves
                    // column names case-insensitively.
                    dr["IDAzienda"] = azienda.OID;
                    dr["Azienda"] = azienda.Descrizione;
                    dr["IDAttivita"] = attivita.OID;
                    dr["Attivita"] = attivita.Descrizione;
                    dr["IDFiliale"] = filiale.OID;
                    dr["Filiale"] = filiale.Descrizione;
                    dr["Valuta"] = azienda.Valuta;
                    dt.Rows.Add(dr);
                }
            }

            DataView dv = dt.DefaultView;
            // Sorting by name and then by ID keeps rows of the same company, and of the same
            // activity within it, next to each other, which the grouping loop below depends on.
            dv.Sort = "Azienda, IDAzienda, Attivita, IDAttivita, Filiale, IDFiliale";

            int idAzienda, idAttivita, idFiliale;
            int aIdAzienda = 0, aIdAttivita = 0, aIdFiliale = 0;

            string sAzienda;
            string sAttivita;
            string sFiliale;

            // Maps each Tag to its node so children can find their parent.
            Dictionary<string, TreeListNode> dNode = new Dictionary<string, TreeListNode>(dv.Count);

            foreach (DataRowView drv in dv)
            {
                idAzienda = Int32.Parse(drv["IDAzienda"].ToString());
                idAttivita = Int32.Parse(drv["IDAttivita"].ToString());
                idFiliale = Int32.Parse(drv["IDFiliale"].ToString());

                sAzienda = drv["Azienda"].ToString() + " (" + drv["Valuta"] + ")";
                sAttivita = drv["Attivita"].ToString();
                sFiliale = drv["Filiale"].ToString();

                // A node is added only when the ID differs from the previous row. For example,
                // rows (company 1, activity 10, branch 101) then (1, 10, 100) give A1, B10 and
                // C101 from the first row, and only C100 under B10 from the second.
                if (idAzienda != aIdAzienda)
                {
                    TreeListNode nodeAzienda = treeView.AppendNode(new object[] { sAzienda }, null);
                    nodeAzienda.StateImageIndex = 0;
                    nodeAzienda.Tag = "A" + idAzienda.ToString();
                    dNode.Add((string)nodeAzienda.Tag, nodeAzienda);
                    aIdAzienda = idAzienda;
                }

                if (idAttivita != aIdAttivita)
                {
                    TreeListNode parentNode;
                    // aIdAzienda has just been set for a new company, or still holds the current
                    // one, so this key is always present.
                    parentNode = dNode["A" + aIdAzienda.ToString()];

                    TreeListNode nodeAttivita = treeView.AppendNode(new object[] { sAttivita }, parentNode);
                    nodeAttivita.StateImageIndex = 1;
                    nodeAttivita.Tag = "B" + idAttivita.ToString();
                    dNode.Add((string)nodeAttivita.Tag, nodeAttivita);
                    aIdAttivita = idAttivita;
                }

                if (idFiliale != aIdFiliale)
                {
                    TreeListNode parentNode = dNode["B" + aIdAttivita.ToString()];

                    TreeListNode nodeFiliale = treeView.AppendNode(new object[] { sFiliale }, parentNode);
                    nodeFiliale.StateImageIndex = 2;
                    nodeFiliale.Tag = "C" + idFiliale.ToString();
                    dNode.Add((string)nodeFiliale.Tag, nodeFiliale);
                    aIdFiliale = idFiliale;
                }
            }

            // Leaves the whole hierarchy open so every branch is visible at once.
            treeView.ExpandAll();
        }

        /// <summary>
        /// Builds an empty table with three Int32 ID columns and four string columns for the names
        /// and the company currency.
        /// </summary>
        DataTable MakeTable()
        {
            DataTable t = new DataTable("AziendaxAttivitaxFiliale");

            DataColumn colIDAzienda = new DataColumn();
            colIDAzienda.DataType = System.Type.GetType("System.Int32");
            colIDAzienda.ColumnName = "idAzienda";
            t.Columns.Add(colIDAzienda);

            DataColumn colAzienda = new DataColumn();
            colAzienda.DataType = System.Type.GetType("System.String");
            colAzienda.ColumnName = "Azienda";
            t.Columns.Add(colAzienda);

            DataColumn colIDAttivita = new DataColumn();
            colIDAttivita.DataType = System.Type.GetType("System.Int32");
            colIDAttivita.ColumnName = "idAttivita";
            t.Columns.Add(colIDAttivita);

            DataColumn colAttivita = new DataColumn();
            colAttivita.DataType = System.Type.GetType("System.String");
            colAttivita.ColumnName = "Attivita";
            t.Columns.Add(colAttivita);

            DataColumn colIDFiliale = new DataColumn();
            colIDFiliale.DataType = System.Type.GetType("System.Int32");
            colIDFiliale.ColumnName = "idFiliale";
            t.Columns.Add(colIDFiliale);

            DataColumn colFiliale = new DataColumn();
            colFiliale.DataType = System.Type.GetType("System.String");
            colFiliale.ColumnName = "Filiale";
            t.Columns.Add(colFiliale);

            DataColumn colValuta = new DataColumn();
            colValuta.DataType = System.Type.GetType("System.String");
            colValuta.ColumnName = "Valuta";
            t.Columns.Add(colValuta);

            return t;
        }

        /// <summary>
        /// The previous branch OID is kept (-1 if none) so the choice can be compared with it or
        /// restored.
        /// </summary>
        void okButton_Click(object sender, EventArgs e)
        {
            int idFilialePrecedente = -1;
            if (DMTApplicationGlobals.Instance.Filiale != null)
                idFilialePrecedente = DMTApplicationGlobals.Instance.Filiale.OID;
            if (treeView.Nodes.Count > 0)
            {
                TreeListNode nodoFiliale = treeView.FocusedNode;
                Session session = DMTApplicationGlobals.Instance.GetSession();
                string tag = (string)nodoFiliale.Tag;
                // Strips the one-letter prefix from the Tag, so "C101" becomes 101.
                if (DMTApplicationGlobals.Instance.CheckFiliale(session, Int32.Parse(tag.Substring(1, tag.Length - 1))))
                {
                    // Closes with OK at once when there is no filter, or when the branch in
                    // DMTApplicationGlobals still matches the one held before the click.
                    if (idAziendaFiltro == 0 ||
                        DMTApplicationGlobals.Instance.Filiale.OID == idFilialePrecedente)
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        return;
                    }
                }
                else
                    MessageBox.Show("Errore nella selezione della filiale");
                
                // Reached with a filter when the branch changed or CheckFiliale failed; the user
                // chooses whether to save printer associations.
                if (idAziendaFiltro != 0)
                {
                    DialogResult result = MessageBox.Show("Salvare le eventuali associazioni Tipo Oggetto - Stampanti per la Filiale correntemente selezionata",
                                                            "Configurazione stampanti",
                                                            MessageBoxButtons.YesNoCancel,
                                                            MessageBoxIcon.Question);
                    switch (result)
                    {
                        // Cancel calls CheckFiliale again with the previous OID and returns
                        // without calling Close.
                        case DialogResult.Cancel:
                            this.DialogResult = DialogResult.Cancel;
                            DMTApplicationGlobals.Instance.CheckFiliale(session, idFilialePrecedente);
                            return;
                        case DialogResult.No:
                            this.DialogResult = DialogResult.No;
                            break;
                        case DialogResult.Yes:
                            this.DialogResult = DialogResult.Yes;
                            break;
                    }
                    this.Close();
                }
            }
        }

        private void treeView_AfterFocusNode(object sender, NodeEventArgs e)
        {
            string tag = (string)e.Node.Tag;
            // Tags are a letter plus digits, so only branch tags contain "C"; company and activity
            // nodes disable OK.
            okButton.Enabled = tag.Contains("C");
        }

        private void treeView_DoubleClick(object sender, EventArgs e)
        {
            if (treeView.FocusedNode == null)
                return;
            string tag = (string)treeView.FocusedNode.Tag;
            // A double click on a branch runs the same confirmation as the OK button.
            if (tag.Contains("C"))
                okButton_Click(sender, e);
        }
    }
}
