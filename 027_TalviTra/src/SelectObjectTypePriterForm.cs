/*
 * A dialog that assigns a printer resource (a RisorsaSistema of this workstation) to each object
 * type for the current filiale and saves those links as RisorsaFilialeTipoOggetto records. Load
 * builds the grid rows and the combo choices, the combo handler edits the focused row and flags
 * it, and OK calls SaveChange. SaveChange checks whether the grid still shows the form's own list:
 * if it does, it writes only the flagged rows; if not, the grid holds rows copied from another
 * filiale and they replace all of this filiale's links. Both the copy button and the link switch
 * DMTApplicationGlobals.Instance.Filiale, so each has to restore or reload it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.Legacy;
using DevExpress.XtraEditors.Controls;
using System.Collections;
using System.Resources;
using Lorbemex.OBRAZO.Legacy.ReadOnly;

namespace TalviTra
{
	/// <summary>
	/// Grid dialog that edits the printer resource set per object type for the filiale held in
	/// DMTApplicationGlobals.
	/// </summary>
	public class SelectObjectTypePriterForm : XtraForm
	{
		private IContainer components = null;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView viewRisorse;
		private SimpleButton buttonCopy;
		private TextEdit textEditAttivitàFiliale;
		private SimpleButton buttonOK;
		private SimpleButton buttonAnnulla;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoOggetto;
		private DevExpress.XtraGrid.Columns.GridColumn colNomeRisorsaLorbemex;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeRisorsaWindows;
		private DevExpress.XtraGrid.Columns.GridColumn colPath;
        /// <summary>
        /// List loaded for the form's own filiale. SaveChange compares the grid's DataSource to
        /// this reference to choose between per-row saving and copying.
        /// </summary>
        private System.Collections.ArrayList descrizioneRisorsaTipoOggettoArrayList;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Filiale that was current when the form was built; FormClosed switches the globals back
        /// to it if it has changed.
        /// </summary>
        private Lorbemex.OBRAZO.Legacy.ReadOnly.Filiale filialeCorrentementeSelezionata;
        /// <summary>
        /// Session taken in Load and replaced after the link changes filiale; loading, lookups and
        /// saving all use it.
        /// </summary>
        private DevExpress.Xpo.Session session;
        private DevExpress.XtraEditors.HyperLinkEdit linkLabel1;
		 
		public SelectObjectTypePriterForm()
		{
			this.InitializeComponent();
            this.Icon = global::TalviTra.Properties.Resources.IDI_DMT;

            // Captured before any dialog can change the global filiale.
            filialeCorrentementeSelezionata = DMTApplicationGlobals.Instance.Filiale;
		}

        // Without the native DMTPRCHK.DLL (outside Windows) the hardware ID cannot be read, so the
        // workstation is identified by its machine name.
        private static string IdHWPC()
        {
            try { return Lorbemex.OBRAZO.Legacy.ReadOnly.RisorsaSistema.GetHWID(); }
            catch (DllNotFoundException) { return Environment.MachineName; }
        }

        /// <summary>
        /// Si occupa di caricare i dati con le relative risorse, in base alla sessione specificata e alla filiale corrente.
        /// </summary>
        /// <param name="loadSession">Sessione su cui vengono caricati i dati</param>
        /// <returns>Dati caricati</returns>
        private ArrayList LoadDataBySessionByFiliale(DevExpress.Xpo.Session loadSession)
        {
            // First query: resources of this workstation become the combo items. Second query:
            // object types become grid rows.
            DevExpress.Xpo.XPCollection<RisorsaSistema> risorse;

            DevExpress.Data.Filtering.GroupOperator groupOperator;

            groupOperator = new DevExpress.Data.Filtering.GroupOperator();
            groupOperator.OperatorType = DevExpress.Data.Filtering.GroupOperatorType.And;

            groupOperator.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("IdHWPC", IdHWPC()));

            // Each combo item below stores IDRisorsa in its ImageIndex; the combo handler reads it
            // back to look up the RisorsaSistema.
            risorse = new DevExpress.Xpo.XPCollection<RisorsaSistema>(loadSession, Lorbemex.OBRAZO.Legacy.VirtualDeleteCriteria.CreateGroupOperator(groupOperator));
            repositoryItemImageComboBox1.Items.Clear();

            // Blank first item with ImageIndex -1 lets the user clear a row's resource; the combo
            // handler treats the "" value as "no resource".
            repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem("", "", -1));

            foreach (RisorsaSistema risorsa in risorse)
            {
                repositoryItemImageComboBox1.Items.Add(new ImageComboBoxItem(risorsa.NomeRisorsaLorbemex, risorsa.NomeRisorsaLorbemex, risorsa.IDRisorsa));
            }

            ArrayList descrizioneRisorsaList = new ArrayList();

            groupOperator = new DevExpress.Data.Filtering.GroupOperator();
            groupOperator.OperatorType = DevExpress.Data.Filtering.GroupOperatorType.And;

            // Only types with OID above 1 and PersonalizzazioneOutput not false get a row. This
            // collection uses the global session rather than loadSession.
            groupOperator.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("OID", 1, DevExpress.Data.Filtering.BinaryOperatorType.Greater));

            groupOperator.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("PersonalizzazioneOutput", false, DevExpress.Data.Filtering.BinaryOperatorType.NotEqual));

            DevExpress.Xpo.XPCollection tipiOggetto = new DevExpress.Xpo.XPCollection(DMTApplicationGlobals.Instance.GetSession(), typeof(TipoOggetto), groupOperator);

            int i = 0;

            foreach (TipoOggetto tipoOggetto in tipiOggetto)
            {
                {
                    groupOperator = new DevExpress.Data.Filtering.GroupOperator();

                    groupOperator.OperatorType = DevExpress.Data.Filtering.GroupOperatorType.And;

                    // Uses the current global filiale, so after the copy dialog has switched it
                    // the rows describe the other filiale.
                    groupOperator.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("Filiale.OID", DMTApplicationGlobals.Instance.Filiale.OID));

                    groupOperator.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("RisorsaSistema.IdHWPC", IdHWPC()));
                    // Narrows the type's link collection to the current filiale and this
                    // workstation, so item 0 is the link that applies here.
                    tipoOggetto.TipoOggettoRisorseFiliale.Filter = groupOperator;

                    try
                    {
                        // A failure while counting is treated as no links, which produces an empty
                        // row.
                        i = tipoOggetto.TipoOggettoRisorseFiliale.Count;
                    }
                    catch
                    {
                        i = 0;
                    }

                    if (i > 0)
                    {
                        // Only the first link is checked. If it is virtually deleted the type gets
                        // no row at all, so it cannot be assigned from this grid.
                        if (((RisorsaFilialeTipoOggetto)(tipoOggetto.TipoOggettoRisorseFiliale[0])).VirtualDelete == 0)
                        {
                            descrizioneRisorsaList.Add(new DescrizioneRisorsaTipoOggetto(tipoOggetto.Nome, 
                                ((RisorsaFilialeTipoOggetto)(tipoOggetto.TipoOggettoRisorseFiliale[0])).RisorsaSistema.NomeRisorsaLorbemex, 
                                ((RisorsaFilialeTipoOggetto)(tipoOggetto.TipoOggettoRisorseFiliale[0])).RisorsaSistema.NomeRisorsaWindows, 
                                ((RisorsaFilialeTipoOggetto)(tipoOggetto.TipoOggettoRisorseFiliale[0])).RisorsaSistema.Path, 
                                ((RisorsaFilialeTipoOggetto)(tipoOggetto.TipoOggettoRisorseFiliale[0])).OID, 
                                ((RisorsaFilialeTipoOggetto)(tipoOggetto.TipoOggettoRisorseFiliale[0])).RisorsaSistema.IDRisorsa, 
                                tipoOggetto.OID));
                        }
                    }
                    else
                    {
                        // A type with no link yields ("Nome", "", "", "", -1, -1, OID). The -1
                        // link id makes SaveChange create a new record if the user picks a
                        // resource.
                        descrizioneRisorsaList.Add(new DescrizioneRisorsaTipoOggetto(tipoOggetto.Nome, "", "", "", -1, -1, tipoOggetto.OID));

                    }
                }
            }

            return descrizioneRisorsaList;
        }

        /// <summary>
        /// Copia le impostazioni della filiale attualmente caricata.
        /// Il lastOID è l'ultimo oid della tabella delle impostazioni Risorsa - Tipo Oggetto.
        /// </summary>
        /// <param name="lastOID"></param>
        private void CopyFromOtherFiliali(int lastOID)
        {
            // Replaces every link of the current global filiale with the rows now in the grid,
            // which came from another filiale.
            DevExpress.Xpo.XPCollection risore = new DevExpress.Xpo.XPCollection(this.session, typeof(RisorsaFilialeTipoOggetto), new DevExpress.Data.Filtering.BinaryOperator("Filiale.OID", DMTApplicationGlobals.Instance.Filiale.OID));
            // Count is read once and index 0 is deleted each pass, so the loop relies on each
            // deletion removing the object from the collection.
            for (int i = risore.Count, j = 0; j < i; j++)
            {
                this.session.Delete(risore[0]);
            }

            foreach (DescrizioneRisorsaTipoOggetto descrizione in (ArrayList)viewRisorse.DataSource)
            {
                // Rows with no resource are skipped. Copying a filiale whose rows are all blank
                // therefore leaves this filiale with no links.
                if (descrizione.NomeRisorsaLorbemex != null && (string)descrizione.NomeRisorsaLorbemex != "")
                {

                    RisorsaFilialeTipoOggetto newRisorsaTipoOggetto = new RisorsaFilialeTipoOggetto(this.session);

                    // References are loaded through the new object's own session so they belong to
                    // the same session as the object being saved.
                    newRisorsaTipoOggetto.Filiale = (Lorbemex.OBRAZO.Legacy.ReadOnly.Filiale)newRisorsaTipoOggetto.Session.GetObjectByKey(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.Filiale), DMTApplicationGlobals.Instance.Filiale.OID);
                    newRisorsaTipoOggetto.RisorsaSistema = (Lorbemex.OBRAZO.Legacy.ReadOnly.RisorsaSistema)newRisorsaTipoOggetto.Session.GetObjectByKey(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.RisorsaSistema), descrizione.IDRisorsa);
                    // Keys are assigned by hand. If lastOID is 40 and three rows qualify, the new
                    // links get 41, 42 and 43.
                    newRisorsaTipoOggetto.OID = ++lastOID;
                    newRisorsaTipoOggetto.TipoOggetto = (Lorbemex.OBRAZO.Legacy.ReadOnly.TipoOggetto)newRisorsaTipoOggetto.Session.GetObjectByKey(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.TipoOggetto), descrizione.IDTipoOggetto);
                    newRisorsaTipoOggetto.DataUltimaVariazione = DateTime.Now;
                    newRisorsaTipoOggetto.IDUtenteUltimaVariazione = DMTApplicationGlobals.Instance.Utente.OID;
                    newRisorsaTipoOggetto.VirtualDelete = 0;

                    newRisorsaTipoOggetto.Save();
                }
            }

        }

        private void SaveChange()
        {
            // No filter, sorted by ascending OID, so the last element holds the highest OID over
            // all filiali. That value seeds the hand-assigned keys.
            DevExpress.Xpo.XPCollection risorse = new DevExpress.Xpo.XPCollection(session, typeof(RisorsaFilialeTipoOggetto), null, new DevExpress.Xpo.SortProperty[] { new DevExpress.Xpo.SortProperty("OID", DevExpress.Xpo.DB.SortingDirection.Ascending) });

            int lastOID = 0;

            if (risorse.Count > 0)
            {
                lastOID = ((RisorsaFilialeTipoOggetto)(risorse[risorse.Count - 1])).OID;
            }

            // Prima parte
            if (gridControl.DataSource == descrizioneRisorsaTipoOggettoArrayList)
            {
                foreach (DescrizioneRisorsaTipoOggetto descrizione in (ArrayList)viewRisorse.DataSource)
                {
                    if (descrizione.IsModified)
                    {
                        // -1 marks a type that had no link when the rows were loaded; a new record
                        // is created with the next free OID.
                        if (descrizione.IDRisorsaFilialeTipoOggetto == -1)
                        {
                            RisorsaFilialeTipoOggetto risorsaTipoOggetto = new RisorsaFilialeTipoOggetto(session);
                                               

                            risorsaTipoOggetto.Filiale = (Lorbemex.OBRAZO.Legacy.ReadOnly.Filiale)risorsaTipoOggetto.Session.GetObjectByKey(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.Filiale), DMTApplicationGlobals.Instance.Filiale.OID);
                            risorsaTipoOggetto.RisorsaSistema = (Lorbemex.OBRAZO.Legacy.ReadOnly.RisorsaSistema)risorsaTipoOggetto.Session.GetObjectByKey(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.RisorsaSistema), descrizione.IDRisorsa);
                            risorsaTipoOggetto.OID = ++lastOID;
                            risorsaTipoOggetto.TipoOggetto = (Lorbemex.OBRAZO.Legacy.ReadOnly.TipoOggetto)risorsaTipoOggetto.Session.GetObjectByKey(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.TipoOggetto), descrizione.IDTipoOggetto);
                            risorsaTipoOggetto.DataUltimaVariazione = DateTime.Now;
                            risorsaTipoOggetto.IDUtenteUltimaVariazione = DMTApplicationGlobals.Instance.Utente.OID;
                            risorsaTipoOggetto.VirtualDelete = 0;
                            risorsaTipoOggetto.Save();     
                        }
                        else
                        {
                            RisorsaFilialeTipoOggetto risorsaTipoOggetto = (RisorsaFilialeTipoOggetto)session.GetObjectByKey(typeof(RisorsaFilialeTipoOggetto), descrizione.IDRisorsaFilialeTipoOggetto);
                            // An existing link gets the new resource plus audit fields; a link
                            // cleared to "" is deleted instead.
                            if ((string)descrizione.NomeRisorsaLorbemex != "")
                            {
                                risorsaTipoOggetto.DataUltimaVariazione = DateTime.Now;
                                risorsaTipoOggetto.IDUtenteUltimaVariazione = DMTApplicationGlobals.Instance.Utente.OID;

                                risorsaTipoOggetto.RisorsaSistema = (Lorbemex.OBRAZO.Legacy.ReadOnly.RisorsaSistema)session.GetObjectByKey(typeof(Lorbemex.OBRAZO.Legacy.ReadOnly.RisorsaSistema), descrizione.IDRisorsa);
                                risorsaTipoOggetto.Save();
                            }
                            else
                            {
                                session.Delete((RisorsaFilialeTipoOggetto)risorsaTipoOggetto);
                            }
                        }
                    }
                }
            }
            else
            {
                // The grid holds another filiale's rows, so they overwrite this filiale's links
                // wholesale.
                CopyFromOtherFiliali(lastOID);
            }

        }
        /// <summary>
        /// Gets the session first, because LoadDataBySessionByFiliale and every later lookup depend
        /// on it.
        /// </summary>
        private void SelectObjectTypePriterForm_Load(object sender, EventArgs e)
        {
            session = DMTApplicationGlobals.Instance.GetSession();
            this.textEditAttivitàFiliale.Text = DMTApplicationGlobals.Instance.Filiale.Descrizione;
            descrizioneRisorsaTipoOggettoArrayList = this.LoadDataBySessionByFiliale(session);
            gridControl.DataSource = descrizioneRisorsaTipoOggettoArrayList;
            
        }

        private void SelectObjectTypePriterForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The copy and link handlers change the global filiale; this puts back the one current
            // when the form was built, so the rest of the application sees no change.
            if (DMTApplicationGlobals.Instance.Filiale.OID != this.filialeCorrentementeSelezionata.OID)
                DMTApplicationGlobals.Instance.CheckFiliale(session, this.filialeCorrentementeSelezionata.OID);
        }

        private void repositoryItemImageComboBox1_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is the in-place editor of the resource column, not the repository item.
            ImageComboBoxEdit comboBoxEdit = (ImageComboBoxEdit)sender;

            DescrizioneRisorsaTipoOggetto descrizioneRisorsaTipoOggetto = (DescrizioneRisorsaTipoOggetto)viewRisorse.GetRow(viewRisorse.FocusedRowHandle);

            // ImageIndex carries the IDRisorsa stored at load time. For the blank item it is -1,
            // and the result is not used on that branch.
            RisorsaSistema risorsaSistema = (RisorsaSistema)session.GetObjectByKey(typeof(RisorsaSistema), ((DevExpress.XtraEditors.Controls.ImageComboBoxItem)comboBoxEdit.SelectedItem).ImageIndex);

            if ((string)comboBoxEdit.EditValue != "")
            {
                // Fills the read-only Windows name and path cells from the chosen resource and
                // keeps its id for SaveChange.
                viewRisorse.SetRowCellValue(viewRisorse.FocusedRowHandle, this.colNomeRisorsaWindows, risorsaSistema.NomeRisorsaWindows);
                viewRisorse.SetRowCellValue(viewRisorse.FocusedRowHandle, this.colPath, risorsaSistema.Path);
                descrizioneRisorsaTipoOggetto.IDRisorsa = risorsaSistema.IDRisorsa;
            }
            else
            {
                viewRisorse.SetRowCellValue(viewRisorse.FocusedRowHandle, this.colNomeRisorsaWindows, "");
                viewRisorse.SetRowCellValue(viewRisorse.FocusedRowHandle, this.colPath, "");
                descrizioneRisorsaTipoOggetto.IDRisorsa = -1;                
            }
            // Without this flag SaveChange skips the row, even if its cells changed.
            descrizioneRisorsaTipoOggetto.IsModified = true;

        }

        private void buttonOK_Click(object sender, EventArgs e)
        {

            // buttonOK has DialogResult OK, so the modal form closes after this save runs.
            this.SaveChange();
        }



        private void buttonCopy_Click(object sender, EventArgs e)
        {
            SelectFilialeForm selectFilialeForm = new SelectFilialeForm();

            Filiale oldFiliale = DMTApplicationGlobals.Instance.Filiale;

            if (selectFilialeForm.ShowDialog() == DialogResult.OK)
            {
                Filiale newFiliale = DMTApplicationGlobals.Instance.Filiale;

                // Choosing the same filiale rebinds the form's own list, so SaveChange goes back
                // to per-row saving.
                if (oldFiliale.OID == newFiliale.OID)
                {
                    gridControl.DataSource = descrizioneRisorsaTipoOggettoArrayList;
                }
                else
                {
                    DevExpress.Data.Filtering.GroupOperator groupOperator = new DevExpress.Data.Filtering.GroupOperator();
                    groupOperator.Operands.Add(new DevExpress.Data.Filtering.BinaryOperator("Filiale", newFiliale));

                    DevExpress.Xpo.XPCollection<RisorsaFilialeTipoOggetto> xpCollection = new DevExpress.Xpo.XPCollection<RisorsaFilialeTipoOggetto>(session, Lorbemex.OBRAZO.Legacy.VirtualDeleteCriteria.CreateGroupOperator(groupOperator));

                    // An empty source filiale is loaded only if the user confirms. Saving those
                    // blank rows then deletes every link of this filiale.
                    if (xpCollection.Count == 0)
                    {
                        DialogResult result = MessageBox.Show("La filiale selezionata non presenta alcuna associazione Tipo Oggetto - Stampanti. Continuare? ",
                            "Configurazione stampanti", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (result == DialogResult.Yes)
                        {
                            gridControl.DataSource = this.LoadDataBySessionByFiliale(session);
                        }
                        else
                        {
                            gridControl.DataSource = descrizioneRisorsaTipoOggettoArrayList;
                        }
                    }
                    else
                    {
                        gridControl.DataSource = this.LoadDataBySessionByFiliale(session);
                    }
                    
                    // Switches the globals back to the form's filiale while the grid keeps showing
                    // the other filiale's rows, so CopyFromOtherFiliali writes them under the
                    // form's filiale.
                    DMTApplicationGlobals.Instance.CheckFiliale(session, oldFiliale.OID);
                }
            }
        }

        private void hyperLinkEdit1_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            //Decido se gestire l'evento di apertura collegamento
            e.Handled = true;

            // The filiale list is limited to the current filiale's Azienda.
            SelectFilialeForm editForm = new SelectFilialeForm(DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID);

            Filiale inizialeFiliale = DMTApplicationGlobals.Instance.Filiale;

            editForm.ShowDialog();

            // OK and Cancel both leave the form unchanged; any other result goes on to the switch.
            if (editForm.DialogResult == DialogResult.Cancel || editForm.DialogResult == DialogResult.OK)
            {
                return;
            }

            Filiale filialeTarget = DMTApplicationGlobals.Instance.Filiale;

            //Yes = replica sulle attività,  No = non replicare
            if (editForm.DialogResult == DialogResult.Yes)
            {
                // Yes saves pending grid edits under the filiale they were made for. The globals
                // go back to it for SaveChange, then move on to the target.
                DMTApplicationGlobals.Instance.CheckFiliale(session, inizialeFiliale.OID);

                this.SaveChange();

                DMTApplicationGlobals.Instance.CheckFiliale(session, filialeTarget.OID);
            }

            // Reloads everything for the now-current filiale with a fresh session. After a No
            // answer, unsaved edits are dropped here.
            this.textEditAttivitàFiliale.Text = DMTApplicationGlobals.Instance.Filiale.Descrizione;
            session = DMTApplicationGlobals.Instance.GetSession();
            descrizioneRisorsaTipoOggettoArrayList = this.LoadDataBySessionByFiliale(session);
            gridControl.DataSource = descrizioneRisorsaTipoOggettoArrayList;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases designer components only when called from Dispose(), not from the
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.viewRisorse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipoOggetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeRisorsaLorbemex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colNomeRisorsaWindows = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.buttonCopy = new DevExpress.XtraEditors.SimpleButton();
            this.textEditAttivitàFiliale = new DevExpress.XtraEditors.TextEdit();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAnnulla = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.linkLabel1 = new DevExpress.XtraEditors.HyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRisorse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAttivitàFiliale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabel1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.Location = new System.Drawing.Point(5, 73);
            this.gridControl.MainView = this.viewRisorse;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridControl.Size = new System.Drawing.Size(754, 385);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRisorse});
            // 
            // viewRisorse
            // 
            this.viewRisorse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipoOggetto,
            this.colNomeRisorsaLorbemex,
            this.colNomeRisorsaWindows,
            this.colPath});
            this.viewRisorse.GridControl = this.gridControl;
            this.viewRisorse.Name = "viewRisorse";
            this.viewRisorse.OptionsCustomization.AllowColumnMoving = false;
            this.viewRisorse.OptionsCustomization.AllowColumnResizing = false;
            this.viewRisorse.OptionsCustomization.AllowFilter = false;
            this.viewRisorse.OptionsCustomization.AllowSort = false;
            this.viewRisorse.OptionsDetail.EnableMasterViewMode = false;
            this.viewRisorse.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.viewRisorse.OptionsView.ShowGroupPanel = false;
            this.viewRisorse.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTipoOggetto, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colTipoOggetto
            // 
            this.colTipoOggetto.Caption = "Tipo oggetto";
            this.colTipoOggetto.FieldName = "NomeTipoOggetto";
            this.colTipoOggetto.Name = "colTipoOggetto";
            this.colTipoOggetto.OptionsColumn.AllowEdit = false;
            this.colTipoOggetto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTipoOggetto.OptionsColumn.ReadOnly = true;
            this.colTipoOggetto.OptionsFilter.AllowAutoFilter = false;
            this.colTipoOggetto.OptionsFilter.AllowFilter = false;
            this.colTipoOggetto.Visible = true;
            this.colTipoOggetto.VisibleIndex = 0;
            // 
            // colNomeRisorsaLorbemex
            // 
            this.colNomeRisorsaLorbemex.Caption = "Nome Risorsa Lorbemex";
            this.colNomeRisorsaLorbemex.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colNomeRisorsaLorbemex.FieldName = "NomeRisorsaLorbemex";
            this.colNomeRisorsaLorbemex.Name = "colNomeRisorsaLorbemex";
            this.colNomeRisorsaLorbemex.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colNomeRisorsaLorbemex.Visible = true;
            this.colNomeRisorsaLorbemex.VisibleIndex = 1;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.EditValueChanged += new System.EventHandler(this.repositoryItemImageComboBox1_EditValueChanged);
            // 
            // colNomeRisorsaWindows
            // 
            this.colNomeRisorsaWindows.Caption = "Nome Risorsa Windows";
            this.colNomeRisorsaWindows.FieldName = "NomeRisorsaWindows";
            this.colNomeRisorsaWindows.Name = "colNomeRisorsaWindows";
            this.colNomeRisorsaWindows.OptionsColumn.AllowEdit = false;
            this.colNomeRisorsaWindows.Visible = true;
            this.colNomeRisorsaWindows.VisibleIndex = 2;
            // 
            // colPath
            // 
            this.colPath.Caption = "Path ";
            this.colPath.FieldName = "PathRisorsa";
            this.colPath.Name = "colPath";
            this.colPath.OptionsColumn.AllowEdit = false;
            this.colPath.Visible = true;
            this.colPath.VisibleIndex = 3;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(381, 44);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(78, 23);
            this.buttonCopy.TabIndex = 2;
            this.buttonCopy.Text = "Copia da ...";
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // textEditAttivitàFiliale
            // 
            this.textEditAttivitàFiliale.Enabled = false;
            this.textEditAttivitàFiliale.Location = new System.Drawing.Point(5, 47);
            this.textEditAttivitàFiliale.Name = "textEditAttivitàFiliale";
            this.textEditAttivitàFiliale.Size = new System.Drawing.Size(370, 20);
            this.textEditAttivitàFiliale.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(622, 483);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(703, 483);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 2;
            this.buttonAnnulla.Text = "Annulla";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.gridControl);
            this.groupControl1.Controls.Add(this.linkLabel1);
            this.groupControl1.Controls.Add(this.buttonCopy);
            this.groupControl1.Controls.Add(this.textEditAttivitàFiliale);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(764, 463);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Selezionare la stampante predefinita per ogni documento";

            this.linkLabel1.EditValue = "Attività e filiale";
            this.linkLabel1.Location = new System.Drawing.Point(5, 23);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Properties.Appearance.Options.UseBackColor = true;
            this.linkLabel1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.linkLabel1.Size = new System.Drawing.Size(100, 18);
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit1_OpenLink);
            
            // 
            // SelectObjectTypePriterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAnnulla;
            this.ClientSize = new System.Drawing.Size(784, 514);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonAnnulla);
            this.Controls.Add(this.buttonOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectObjectTypePriterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestione stampante per documento";
            this.Load += new System.EventHandler(this.SelectObjectTypePriterForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectObjectTypePriterForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRisorse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAttivitàFiliale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.linkLabel1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
