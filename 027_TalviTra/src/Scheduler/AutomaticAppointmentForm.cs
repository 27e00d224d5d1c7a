/*
 * Shows, in a read-only grid, the records linked to one automatically generated scheduler
 * appointment, and lets the user reload them or open them in an external function. The constructor
 * stores the appointment and its scheduler, hides every grid item, and then InitializeFormLayout
 * picks one grid, query and function key from the appointment's LabelId. AddFilialiToQuery appends
 * a branch filter to that query before InitializeGridView styles the grid and fills it through
 * CreateDatatable. The chosen grid, query and function key are set once and then shared by the
 * refresh, open, double-click and summary handlers. Any label not handled by the switch leaves
 * every grid hidden and these fields unset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using TalviTra.Properties;


namespace TalviTra.Scheduler
{
    public partial class AutomaticAppointmentForm : XtraForm
    {
        //Ordini in evasione
        private const string SelectOrdiniInEvasione = "SELECT ValoriOggettoPerTipo000F.IDOggetto, ValoriOggettoPerTipo000F.Doc_data AS DataDocumento, ValoriOggettoPerTipo000F.Doc_numero AS NumeroDocumento, Sezionale.Sezionale, CASE WHEN Nom_nome IS NULL OR Nom_nome  = '' THEN Nom_ragione_sociale_o_cognome ELSE Nom_ragione_sociale_o_cognome + ' ' + Nom_nome END AS Cliente, Pagamento.Pagamento, TipoPrioritaOrdine AS Priorita, Sezionale.IDFiliale FROM OggettoSorgentePerAppuntamento INNER JOIN ValoriOggettoPerTipo000F ON OggettoSorgentePerAppuntamento.IDOggettoSorgente = ValoriOggettoPerTipo000F.IDOggetto INNER JOIN Sezionale ON ValoriOggettoPerTipo000F.Link_Doc_sezionale = Sezionale.IDSezionale LEFT JOIN Pagamento ON ValoriOggettoPerTipo000F.Link_Doc_pagamento = Pagamento.IDPagamento LEFT JOIN TipoPrioritaOrdine ON ValoriOggettoPerTipo000F.Link_Doc_priorita = TipoPrioritaOrdine.IDTipoPrioritaOrdine WHERE IDAppuntamento = @IDAppuntamento";
        
        //Ordini in consegna
        private const string SelectOrdiniInConsegna = "SELECT ValoriOggettoPerTipo009D.IDOggetto, ValoriOggettoPerTipo009D.Doc_data AS DataDocumento, ValoriOggettoPerTipo009D.Doc_numero AS NumeroDocumento, Sezionale.Sezionale, CASE WHEN Nom_nome IS NULL OR Nom_nome  = '' THEN Nom_ragione_sociale_o_cognome ELSE Nom_ragione_sociale_o_cognome + ' ' + Nom_nome END AS Fornitore, Pagamento.Pagamento, TipoPrioritaOrdine AS Priorita, Sezionale.IDFiliale FROM OggettoSorgentePerAppuntamento INNER JOIN ValoriOggettoPerTipo009D ON OggettoSorgentePerAppuntamento.IDOggettoSorgente = ValoriOggettoPerTipo009D.IDOggetto INNER JOIN Sezionale ON ValoriOggettoPerTipo009D.Link_Doc_sezionale = Sezionale.IDSezionale LEFT JOIN Pagamento ON ValoriOggettoPerTipo009D.Link_Doc_pagamento = Pagamento.IDPagamento LEFT JOIN TipoPrioritaOrdine ON ValoriOggettoPerTipo009D.Link_Doc_priorita = TipoPrioritaOrdine.IDTipoPrioritaOrdine WHERE IDAppuntamento = @IDAppuntamento";

        //Offerte in scadenza
        private const string SelectOfferteInScadenza = "SELECT ValoriOggettoPerTipo000E.IDOggetto, ValoriOggettoPerTipo000E.Doc_data AS DataDocumento, ValoriOggettoPerTipo000E.Doc_numero AS NumeroDocumento, Sezionale.Sezionale, CASE WHEN Nom_nome IS NULL OR Nom_nome  = '' THEN Nom_ragione_sociale_o_cognome ELSE Nom_ragione_sociale_o_cognome + ' ' + Nom_nome END AS Cliente, Pagamento.Pagamento, Doc_descrizione_offerta AS DescrizioneOfferta, " 
                                                    + "Sezionale.IDFiliale FROM OggettoSorgentePerAppuntamento INNER JOIN ValoriOggettoPerTipo000E ON OggettoSorgentePerAppuntamento.IDOggettoSorgente = ValoriOggettoPerTipo000E.IDOggetto INNER JOIN Sezionale ON ValoriOggettoPerTipo000E.Link_Doc_sezionale = Sezionale.IDSezionale LEFT JOIN Pagamento ON ValoriOggettoPerTipo000E.Link_Doc_pagamento = Pagamento.IDPagamento WHERE IDAppuntamento = @IDAppuntamento";
        
        //Preventivi in scadenza
        private const string SelectPreventiviInScadenza = "SELECT ValoriOggettoPerTipo0126.IDOggetto, ValoriOggettoPerTipo0126.Doc_data AS DataDocumento, ValoriOggettoPerTipo0126.Doc_numero AS NumeroDocumento, Sezionale.Sezionale, CASE WHEN Nom_nome IS NULL OR Nom_nome  = '' THEN Nom_ragione_sociale_o_cognome ELSE Nom_ragione_sociale_o_cognome + ' ' + Nom_nome END AS Cliente, Pagamento.Pagamento, " +
                                                                                      "Sezionale.IDFiliale FROM OggettoSorgentePerAppuntamento INNER JOIN ValoriOggettoPerTipo0126 ON OggettoSorgentePerAppuntamento.IDOggettoSorgente = ValoriOggettoPerTipo0126.IDOggetto INNER JOIN Sezionale ON ValoriOggettoPerTipo0126.Link_Doc_sezionale = Sezionale.IDSezionale LEFT JOIN Pagamento ON ValoriOggettoPerTipo0126.Link_Doc_pagamento = Pagamento.IDPagamento WHERE IDAppuntamento = @IDAppuntamento";
        
        //Scadenze cliente
        private const string SelectScadenzeCliente = "SELECT DettaglioScadenza.IDDettaglioScadenza, CASE WHEN TestataScadenza.ScadenzaAttivaPassiva = 0 THEN '+' ELSE '-' END AS Tipo, CASE WHEN Cambio.Valore IS NULL THEN DettaglioScadenza.ImportoScadenza ELSE DettaglioScadenza.ImportoScadenza * Cambio.Valore END AS Importo, TestataScadenza.DataDocumento, TestataScadenza.NumeroDocumento, Sezionale.Sezionale, CASE WHEN Anagrafica.Nome IS NULL OR Anagrafica.Nome  = '' THEN Anagrafica.Anagrafica ELSE Anagrafica.Anagrafica + ' ' + Anagrafica.Nome END AS Cliente, Pagamento.Pagamento, TestataScadenza.IDFiliale, DettaglioScadenza.IDTestataScadenza FROM OggettoSorgentePerAppuntamento INNER JOIN DettaglioScadenza ON OggettoSorgentePerAppuntamento.IDOggettoSorgente = DettaglioScadenza.IDDettaglioScadenza INNER JOIN TestataScadenza ON DettaglioScadenza.IDTestataScadenza = TestataScadenza.IDTestataScadenza LEFT JOIN Cambio ON TestataScadenza.IDCambio = Cambio.IDCambio INNER JOIN Sezionale ON TestataScadenza.IDSezionale = Sezionale.IDSezionale INNER JOIN Anagrafica ON TestataScadenza.IDAnagrafica_CF = Anagrafica.IDAnagrafica INNER JOIN Pagamento ON TestataScadenza.IDPagamento = Pagamento.IDPagamento WHERE TestataScadenza.IDTipoAnagrafica_CF = 2 AND  IDAppuntamento = @IDAppuntamento";
        
        //Scadenze fornitore
        private const string SelectScadenzeFornitore = "SELECT DettaglioScadenza.IDDettaglioScadenza, CASE WHEN TestataScadenza.ScadenzaAttivaPassiva = 0 THEN '+' ELSE '-' END AS Tipo, CASE WHEN Cambio.Valore IS NULL THEN DettaglioScadenza.ImportoScadenza ELSE DettaglioScadenza.ImportoScadenza * Cambio.Valore END AS Importo, TestataScadenza.DataDocumento, TestataScadenza.NumeroDocumento, Sezionale.Sezionale, CASE WHEN Anagrafica.Nome IS NULL OR Anagrafica.Nome  = '' THEN Anagrafica.Anagrafica ELSE Anagrafica.Anagrafica + ' ' + Anagrafica.Nome END AS Fornitore, Pagamento.Pagamento, TestataScadenza.IDFiliale, DettaglioScadenza.IDTestataScadenza FROM OggettoSorgentePerAppuntamento INNER JOIN DettaglioScadenza ON OggettoSorgentePerAppuntamento.IDOggettoSorgente = DettaglioScadenza.IDDettaglioScadenza INNER JOIN TestataScadenza ON DettaglioScadenza.IDTestataScadenza = TestataScadenza.IDTestataScadenza LEFT JOIN Cambio ON TestataScadenza.IDCambio = Cambio.IDCambio INNER JOIN Sezionale ON TestataScadenza.IDSezionale = Sezionale.IDSezionale INNER JOIN Anagrafica ON TestataScadenza.IDAnagrafica_CF = Anagrafica.IDAnagrafica INNER JOIN Pagamento ON TestataScadenza.IDPagamento = Pagamento.IDPagamento WHERE TestataScadenza.IDTipoAnagrafica_CF = 3 AND  IDAppuntamento = @IDAppuntamento";

        // Scheda intervento
        private const string SelectSchedaIntervento =  "SELECT ValoriOggettoPerTipo013B.IDOggetto, ValoriOggettoPerTipo013B.Doc_data AS DataDocumento, ValoriOggettoPerTipo013B.Doc_numero AS NumeroDocumento, ValoriOggettoPerTipo013B.Doc_ora_prevista_consegna  AS Doc_ora_prevista_consegna, Sezionale.Sezionale, " +
                                                        "CASE WHEN Nom_nome IS NULL OR Nom_nome  = '' THEN Nom_ragione_sociale_o_cognome ELSE Nom_ragione_sociale_o_cognome + ' ' + Nom_nome END AS Cliente, Sezionale.IDFiliale, ClassificazioneSchedaIntervento, TipoPrioritaOrdine, StatoSchedaIntervento, Doc_tempo_previsto, Utente.IDUtente " +
                                                        "FROM OggettoSorgentePerAppuntamento INNER JOIN ValoriOggettoPerTipo013B ON OggettoSorgentePerAppuntamento.IDOggettoSorgente = ValoriOggettoPerTipo013B.IDOggetto INNER JOIN Sezionale ON ValoriOggettoPerTipo013B.Link_Doc_sezionale = Sezionale.IDSezionale LEFT JOIN ClassificazioneSchedaIntervento ON ValoriOggettoPerTipo013B.Link_Doc_classificazione = ClassificazioneSchedaIntervento.IDClassificazioneSchedaIntervento " +
                                                        "LEFT JOIN TipoPrioritaOrdine ON ValoriOggettoPerTipo013B.Link_Doc_priorita = TipoPrioritaOrdine.IDTipoPrioritaOrdine LEFT JOIN StatoSchedaIntervento ON ValoriOggettoPerTipo013B.Link_Doc_stato = StatoSchedaIntervento.IDStatoSchedaIntervento LEFT JOIN Utente ON ValoriOggettoPerTipo013B.Link_Doc_commesso = Utente.IDAnagraficaAgente WHERE IDAppuntamento = @IDAppuntamento";

        // PickingLIst
        private const string SelectPickingList = "SELECT ValoriOggettoPerTipo014B.IDOggetto, ValoriOggettoPerTipo014B.Doc_data AS DataDocumento, ValoriOggettoPerTipo014B.Doc_numero AS NumeroDocumento, Sezionale.Sezionale, CASE WHEN Nom_nome IS NULL OR Nom_nome  = '' THEN Nom_ragione_sociale_o_cognome ELSE Nom_ragione_sociale_o_cognome + ' ' + Nom_nome END AS Cliente, Pagamento.Pagamento, TipoPrioritaOrdine AS Priorita, Sezionale.IDFiliale FROM OggettoSorgentePerAppuntamento INNER JOIN ValoriOggettoPerTipo014B ON OggettoSorgentePerAppuntamento.IDOggettoSorgente = ValoriOggettoPerTipo014B.IDOggetto INNER JOIN Sezionale ON ValoriOggettoPerTipo014B.Link_Doc_sezionale = Sezionale.IDSezionale LEFT JOIN Pagamento ON ValoriOggettoPerTipo014B.Link_Doc_pagamento = Pagamento.IDPagamento LEFT JOIN TipoPrioritaOrdine ON ValoriOggettoPerTipo014B.Link_Doc_priorita = TipoPrioritaOrdine.IDTipoPrioritaOrdine WHERE IDAppuntamento = @IDAppuntamento";


        /// <summary>
        /// Scheduler that owns the appointment; its Storage supplies both the label colours and the
        /// data row behind the appointment.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerControl _control;
        /// <summary>
        /// Appointment being shown; its LabelId chooses the grid, and the IDAppuntamento of its
        /// data row is the parameter of every query.
        /// </summary>
        private DevExpress.XtraScheduler.Appointment _appointment;
        /// <summary>
        /// The single grid chosen by label; refresh, double-click, Apri elemento and
        /// DataSourceChanged all act on this grid, not on the sender.
        /// </summary>
        private GridControl _currentGridControl;
        /// <summary>
        /// SQL chosen by label with the branch IN clause already appended; Aggiorna runs it again
        /// unchanged.
        /// </summary>
        private string _currentQuery;
        /// <summary>
        /// Running total for the signed Importo footer; reset at the Start stage of each summary
        /// pass.
        /// </summary>
        private decimal _customSum;
        /// <summary>
        /// Key of the Funzione record opened by Apri elemento and Apri evasione ordini.
        /// </summary>
        private int _currentIDFunzione;

        private const int LINKSCCO = 113;

        /// <summary>
        /// Crea un nuovo AutomaticAppointmentForm 
        /// </summary>
        public AutomaticAppointmentForm(DevExpress.XtraScheduler.SchedulerControl control, Appointment appointment)
        {
            // The fields are assigned before the layout methods run, because InitializeFormLayout
            // and CreateDatatable read them.
            _appointment = appointment;
            _control = control;

            InitializeComponent();
            // Every grid item is hidden first so that InitializeFormLayout only has to restore the
            // one it needs.
            HideLayoutControlItems();
            InitializeFormLayout();
        }

        /// <summary>
        /// Maps the label to a grid, a query, a branch object code and a function key. For example,
        /// label 5 restores the offers grid, runs SelectOfferteInScadenza plus " AND
        /// Sezionale.IDFiliale in (...)", and sets function 260.
        /// </summary>
        private void InitializeFormLayout()
        {
            this.ribbonControl.SuspendLayout();
            this.layoutControl.SuspendLayout();

            // Labels 1 and 9 share the customer grid, and labels 2 and 10 share the supplier grid.
            // Only these four labels and label 4 make the Gestione group visible.
            switch (_appointment.LabelId)
            {
                case 2:
                case 10:
                    // Supplier deadlines show the Gestione group with only Apri incassi e
                    // pagamenti; the order-fulfilment button is hidden.
                    this.ribbonPageGroupGestione.Visible = true;
                    this.barButtonItemApriEvasioneOrdini.Visibility = BarItemVisibility.Never;
                    // RestoreFromCustomization brings back an item that HideLayoutControlItems
                    // hid, placing it inside the Dettagli group.
                    this.layoutControlItemScadenzaFornitoreGrid.RestoreFromCustomization(this.layoutControlGroupGridControls);
                    this._currentQuery = SelectScadenzeFornitore;
                    // Must follow the query assignment, because it appends to _currentQuery. The
                    // filter is qualified with TestataScadenza because that table carries
                    // IDFiliale in the deadline queries.
                    AddFilialiToQuery(131, "TestataScadenza");
                    this._currentGridControl = gridControlScadenzaFornitore;
                    // Runs only after the grid and the final query are set, because it binds that
                    // grid to that query.
                    InitializeGridView();
                    this._currentIDFunzione = 88;
                    break;
                case 1:
                case 9:
                    this.ribbonPageGroupGestione.Visible = true;
                    this.barButtonItemApriEvasioneOrdini.Visibility = BarItemVisibility.Never;
                    this.layoutControlItemScadenzaClienteGrid.RestoreFromCustomization(this.layoutControlGroupGridControls);
                    this._currentQuery = SelectScadenzeCliente;
                    AddFilialiToQuery(131, "TestataScadenza");
                    this._currentGridControl = gridControlScadenzaCliente;
                    InitializeGridView();
                    this._currentIDFunzione = 88;
                    break;
                // Orders in fulfilment leave the Gestione group hidden, so only Aggiorna and Apri
                // elemento are offered.
                case 3:
                    this.layoutControlItemOrdineInEvasioneGrid.RestoreFromCustomization(this.layoutControlGroupGridControls);
                    this._currentQuery = SelectOrdiniInEvasione;
                    AddFilialiToQuery(15, "Sezionale");
                    this._currentGridControl = gridControlOrdineInEvasione;
                    InitializeGridView();
                    this._currentIDFunzione = 128;
                    break;
                case 4:
                    // For orders in delivery the Gestione group shows only Apri evasione ordini,
                    // which opens function 132 set below.
                    this.ribbonPageGroupGestione.Visible = true;
                    this.barButtonItemApriIncassiEPagamenti.Visibility = BarItemVisibility.Never;
                    this.layoutControlItemOrdineInConsegnaGrid.RestoreFromCustomization(this.layoutControlGroupGridControls);
                    this._currentQuery = SelectOrdiniInConsegna;
                    AddFilialiToQuery(157, "Sezionale");
                    this._currentGridControl = gridControlOrdineInConsegna;
                    InitializeGridView();
                    this._currentIDFunzione = 132;
                    break;
                case 5:
                    this.layoutControlItemOffertaInScadenzaGrid.RestoreFromCustomization(this.layoutControlGroupGridControls);
                    this._currentQuery = SelectOfferteInScadenza;
                    AddFilialiToQuery(14, "Sezionale");
                    this._currentGridControl = gridControlOfferteInScadenza;
                    InitializeGridView();
                    this._currentIDFunzione = 260;
                    break;
                case 6:
                    this.layoutControlItemPreventivoInScadenzaGrid.RestoreFromCustomization(this.layoutControlGroupGridControls);
                    this._currentQuery = SelectPreventiviInScadenza;
                    AddFilialiToQuery(294, "Sezionale");
                    this._currentGridControl = gridControlPreventivoInScadenza;
                    InitializeGridView();
                    this._currentIDFunzione = 261;
                    break;
                // Labels 7 and 8 run the same SelectSchedaIntervento query on different grids.
                // Both also fill the Risorse editor in InitializeGridView.
                case 7:
                    this.layoutControlItemSchedaInterventiInScadenzaGrid.RestoreFromCustomization(this.layoutControlGroupGridControls);
                    this._currentQuery = SelectSchedaIntervento;
                    AddFilialiToQuery(315, "Sezionale");
                    this._currentGridControl = gridControlSchedaInterventiInScadenza;
                    InitializeGridView();
                    this._currentIDFunzione = 283;
                    break;
                case 8:
                    this.layoutControlItemSchedaInterventiDaRinnovareGrid.RestoreFromCustomization(this.layoutControlGroupGridControls);
                    this._currentQuery = SelectSchedaIntervento;
                    AddFilialiToQuery(315, "Sezionale");
                    this._currentGridControl = gridControlSchedaInterventiDaRinnovare;
                    InitializeGridView();
                    this._currentIDFunzione = 283;
                    break;
                    // The picking list reuses the order-in-fulfilment grid and its layout item.
                    // This works because the columns bind by field name and SelectPickingList
                    // returns the same aliases (IDOggetto, DataDocumento, Cliente, Priorita and so
                    // on).
                    case 11:
                        this.layoutControlItemOrdineInEvasioneGrid.RestoreFromCustomization(this.layoutControlGroupGridControls);
                        this._currentQuery = SelectPickingList;
                        AddFilialiToQuery(331, "Sezionale");
                        this._currentGridControl = gridControlOrdineInEvasione;
                        InitializeGridView();
                        this._currentIDFunzione = 292;
                    break;
            }

            // The ribbon page title is the subject text up to the first "del". For example,
            // "Offerte in scadenza del giorno" gives "Offerte in scadenza ". If the subject does
            // not contain "del", the whole subject is used.
            int delIndex = _appointment.Subject.IndexOf("del");
            this.ribbonPage.Text = Convert.ToString(delIndex >= 0 ? _appointment.Subject.Substring(0, delIndex) : _appointment.Subject);
            // The text box takes the colour that the scheduler storage assigns to this
            // appointment's label.
            this.textEditOggetto.BackColor = this._control.Storage.Appointments.Labels[_appointment.LabelId].Color;
            this.textEditOggetto.Text = Convert.ToString(_appointment.Subject);
            this.ribbonControl.ResumeLayout();
            this.layoutControl.ResumeLayout();
        }

        /// <summary>
        /// Styles the main view of the chosen grid as read-only, with a footer (where the signed
        /// Importo total appears) and no menus or filter editor, and hooks double-click. It then
        /// binds the query result and shows or hides the Risorse row. It is called once per form,
        /// so the DoubleClick handler is attached only once.
        /// </summary>
        private void InitializeGridView()
        {
            this._currentGridControl.SuspendLayout();
            GridView view = this._currentGridControl.MainView as GridView;
            // BeginUpdate/EndUpdate batch the option changes so the view redraws only once.
            view.BeginUpdate();
            view.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            view.Name = "view";
            view.OptionsBehavior.Editable = false;
            view.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            view.OptionsCustomization.AllowColumnMoving = false;
            view.OptionsFilter.AllowFilterEditor = false;
            view.OptionsFilter.AllowMRUFilterList = false;
            view.OptionsMenu.EnableColumnMenu = false;
            view.OptionsMenu.EnableFooterMenu = false;
            view.OptionsMenu.EnableGroupPanelMenu = false;
            view.OptionsSelection.EnableAppearanceFocusedCell = false;
            view.OptionsView.ShowFooter = true;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            view.DoubleClick += gridView_DoubleClick;
            view.EndUpdate();


            // Assigning DataSource raises DataSourceChanged on the grids wired to
            // gridControl_DataSourceChanged, and that handler enables or disables Apri elemento
            // from the row count.
            DataTable dataTable = CreateDatatable(this._currentQuery);
            this._currentGridControl.DataSource = dataTable;

            // Intervention sheets list, in the resources editor, the IDUtente of every returned
            // row. The editor is read-only here and only displays who is assigned.
            if (_appointment.LabelId == 8 || _appointment.LabelId == 7)
            {
                this.layoutControlItemRisorse.Visibility = LayoutVisibility.Always;
                this.appointmentResourcesEdit2.SchedulerControl = this._control;
                appointmentResourcesEdit2.ResourceIds.BeginUpdate();
                appointmentResourcesEdit2.ResourceIds.Clear();
                foreach (DataRow row in dataTable.Rows)
                {
                    appointmentResourcesEdit2.ResourceIds.Add(row["IDUtente"]);
                }
                appointmentResourcesEdit2.ResourceIds.EndUpdate();
                // The editor's "(None)" text is swapped for the Italian "(Nessuna)"; any other
                // value is kept.
                appointmentResourcesEdit2.EditValue = AppointmentResourcesEditNoneTranslate(appointmentResourcesEdit2.EditValue);
                appointmentResourcesEdit2.Enabled = false;
            }
            else
            {
                // All other labels hide the Risorse row, since their queries have no IDUtente
                // column.
                this.layoutControlItemRisorse.Visibility = LayoutVisibility.Never;
            }
            this._currentGridControl.ResumeLayout();
        }

        private DataTable CreateDatatable(string query)
        {
            DataTable dataTable = new DataTable();

            // Only the command is disposed; the connection belongs to the session and stays in
            // use. SqlDataAdapter.Fill opens a closed connection and closes it again afterwards.
            using (SqlCommand command = new SqlCommand(query, (SqlConnection)(DMTApplicationGlobals.Instance.GetSession().Connection)))
            {

                SqlParameter param = new SqlParameter("IDAppuntamento", DbType.Guid);

                // This assumes the scheduler storage is bound to SchedulerDataSet, so that GetRow
                // returns a DataRowView over an AppuntamentoRow; otherwise the cast throws.
                SchedulerDataSet.AppuntamentoRow row = (SchedulerDataSet.AppuntamentoRow)((DataRowView)_appointment.GetRow(_control.Storage)).Row;
                param.Value = row.IDAppuntamento;
                command.Parameters.Add(param);

                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dataTable);
            }

            return dataTable;
        }

        /// <summary>
        /// Adds " AND &lt;table&gt;.IDFiliale in (...)" to _currentQuery. The IDs are those
        /// permitted to the user for the given object code, merged with those for object code 1.
        /// Example: [3, 7] and [7] give " AND Sezionale.IDFiliale in (3, 7, 7)", and the duplicate
        /// does not change the IN result. The clause is appended again on every call, so it must
        /// run exactly once per query.
        /// </summary>
        private void AddFilialiToQuery(int oggettoCorrente, string tabellaIDFiliale)
        {
            List<int> filialiPerUtenti = new List<int>();
            DevExpress.Data.Filtering.CriteriaOperator utente;
            DMTApplicationGlobals.Instance.Utente.GetFilialiPermessi(oggettoCorrente, out utente);
            // Expects the criteria to be an InOperator whose operands are OperandValue items
            // holding int values; a null criteria just adds nothing.
            if (utente != null && (utente as DevExpress.Data.Filtering.InOperator).Operands.Count > 0)
            {
                foreach (DevExpress.Data.Filtering.CriteriaOperator obj in (utente as DevExpress.Data.Filtering.InOperator).Operands)
                {
                    DevExpress.Data.Filtering.OperandValue idFiliale = (DevExpress.Data.Filtering.OperandValue)obj;
                    filialiPerUtenti.Add((int)idFiliale.Value);
                }
            }

            DevExpress.Data.Filtering.CriteriaOperator generico;
            // The second lookup always uses object code 1, and its branches are added to the same
            // list.
            DMTApplicationGlobals.Instance.Utente.GetFilialiPermessi(1, out generico);
            if (generico != null && (generico as DevExpress.Data.Filtering.InOperator).Operands.Count > 0)
            {
                foreach (DevExpress.Data.Filtering.CriteriaOperator obj in (generico as DevExpress.Data.Filtering.InOperator).Operands)
                {
                    DevExpress.Data.Filtering.OperandValue idFiliale = (DevExpress.Data.Filtering.OperandValue)obj;
                    filialiPerUtenti.Add((int)idFiliale.Value);
                }
            }


            if (filialiPerUtenti.Count > 0)
            {
                // IDs are written into the SQL text as integers, not as parameters.
                string idFiliali = string.Format(" AND {0}.IDFiliale in (", tabellaIDFiliale);
                foreach (int idFiliale in filialiPerUtenti)
                {
                    idFiliali += idFiliale.ToString() + ", ";
                }
                // Removes the trailing ", " left by the loop before closing the parenthesis.
                idFiliali = idFiliali.Remove(idFiliali.Length - 2, 2);
                idFiliali += ")";
                this._currentQuery += idFiliali;
            }
            else
            {
                // With no permitted branches, the filter becomes IDFiliale in (0), so only rows
                // with branch 0 can match.
                string idFiliali = string.Format(" AND {0}.IDFiliale in (0)", tabellaIDFiliale);
                this._currentQuery += idFiliali;
            }

        }

        /// <summary>
        /// Imposta le visibilità delle voci dei LayoutControls a "Nascosta" e imposta la visibilità del gruppo Gestione su false
        /// </summary>
        private void HideLayoutControlItems()
        {
            // The Gestione group starts hidden; InitializeFormLayout shows it again for labels 1,
            // 2, 4, 9 and 10. HideItem moves each grid item into the customization list, which is
            // where RestoreFromCustomization picks one back up.
            this.ribbonControl.SuspendLayout();
            ribbonPageGroupGestione.Visible = false; 
            this.ribbonControl.ResumeLayout();
            this.layoutControl.SuspendLayout();
            this.layoutControl.BeginUpdate();

            this.layoutControl.HideItem(layoutControlItemScadenzaFornitoreGrid);
            this.layoutControl.HideItem(layoutControlItemScadenzaClienteGrid);
            this.layoutControl.HideItem(layoutControlItemOrdineInEvasioneGrid);
            this.layoutControl.HideItem(layoutControlItemOrdineInConsegnaGrid);
            this.layoutControl.HideItem(layoutControlItemOffertaInScadenzaGrid);
            this.layoutControl.HideItem(layoutControlItemPreventivoInScadenzaGrid);
            this.layoutControl.HideItem(layoutControlItemSchedaInterventiInScadenzaGrid);
            this.layoutControl.HideItem(layoutControlItemSchedaInterventiDaRinnovareGrid);
            this.layoutControl.EndUpdate();
            this.layoutControl.ResumeLayout();
        }

        private void barButtonItemChiudi_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Re-runs the same filtered query and replaces the data source, which in turn refreshes
        /// the Apri elemento state.
        /// </summary>
        private void barButtonItemAggiorna_ItemClick(object sender, ItemClickEventArgs e)
        {
            this._currentGridControl.DataSource = this.CreateDatatable(this._currentQuery);
        }


        /// <summary>
        /// Custom Importo footer for both deadline grids. It adds each amount with the sign given
        /// by Tipo ("-" when ScadenzaAttivaPassiva is non-zero). Example: rows "+" 100 and "-" 40
        /// give 60. The total is kept in _customSum across the Start, Calculate and Finalize stages
        /// of one pass.
        /// </summary>
        private void gridViewScadenza_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView summaryView = sender as GridView;
            if (e.SummaryProcess == CustomSummaryProcess.Start)
            {
                this._customSum = 0;
            }
            if (e.SummaryProcess == CustomSummaryProcess.Calculate)
            {
                decimal newValue = (decimal)e.FieldValue;
                // Tipo is read from the row currently being summed, so rows hidden by grouping or
                // filtering are not counted.
                if (summaryView.GetRowCellValue(e.RowHandle, "Tipo").ToString() == "-")
                {
                    newValue = -1 * newValue;
                }
                this._customSum += newValue;
            };
            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                e.TotalValue = this._customSum;
            }
        }

        /// <summary>
        /// Opens the fixed function record 113 with no object ID, for whichever label is shown.
        /// Nothing happens if the session has no such record.
        /// </summary>
        private void barButtonItemApriIncassiEPagamenti_ItemClick(object sender, ItemClickEventArgs e)
        {
            const int funzioneScambioMerce = 113;
            Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione funzione = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione>(funzioneScambioMerce);
            if (funzione != null)
            {
                Lorbemex.OBRAZO.VisualBasic.VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, funzione);
            }
        }

        /// <summary>
        /// Opens the label's function without an object ID. Its button is visible only for label 4.
        /// </summary>
        private void barButtonItemApriEvasioneOrdini_ItemClick(object sender, ItemClickEventArgs e)
        {
            Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione funzione = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione>(this._currentIDFunzione);
            if (funzione != null)
            {
                Lorbemex.OBRAZO.VisualBasic.VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, funzione);
            }
        }

        private void barButtonItemApriElemento_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenExe();
        }

        /// <summary>
        /// The empty-table check stops OpenExe from reading the focused row when there are no rows.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            if (((DataTable)_currentGridControl.DataSource).Rows.Count > 0)
            {
                OpenExe();
            }
        }

        /// <summary>
        /// For the customer and supplier deadline grids, the ID passed is the header
        /// IDTestataScadenza, not the detail row. Every other grid passes IDOggetto. In both cases
        /// the value is cast to int from the focused row.
        /// </summary>
        private void OpenExe()
        {
            GridView gridView = this._currentGridControl.MainView as GridView;
            int idOggetto;
            if (this._currentGridControl == this.gridControlScadenzaCliente || this._currentGridControl == this.gridControlScadenzaFornitore)
            {
                idOggetto = (int)gridView.GetDataRow(gridView.FocusedRowHandle)["IDTestataScadenza"];
            }
            else
            {
                idOggetto = (int)gridView.GetDataRow(gridView.FocusedRowHandle)["IDOggetto"];
            }

            Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione funzione = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione>(this._currentIDFunzione);
            if (funzione != null)
            {
                // TipoAnagrafica.Nessuna is passed for every label, including the customer and
                // supplier deadline grids.
                Lorbemex.OBRAZO.VisualBasic.VbLegacy.ExecuteFunction(DMTApplicationGlobals.Instance.ConnectionString, this, DMTApplicationGlobals.Instance.Utente, DMTApplicationGlobals.Instance.Filiale, funzione, idOggetto, Lorbemex.OBRAZO.VisualBasic.TipoAnagrafica.Nessuna);

            }
        }

        /// <summary>
        /// Shared by six grids in the designer; the two intervention-sheet grids are not wired to
        /// it. _currentGridControl is null until InitializeFormLayout sets it, and the first
        /// DataSource assignment happens after that.
        /// </summary>
        private void gridControl_DataSourceChanged(object sender, EventArgs e)
        {
            if (this._currentGridControl != null)
            {
                this.barButtonItemApriElemento.Enabled = ((DataTable)_currentGridControl.DataSource).Rows.Count > 0 ? true : false;
            }
        }

        /// <summary>
        /// A non-string value becomes null through "as", compares unequal to "(None)", and is
        /// returned unchanged.
        /// </summary>
        private object AppointmentResourcesEditNoneTranslate(object currentValue)
        {
            if (string.Compare(currentValue as string, "(None)") == 0)
            {
                return "(Nessuna)";
            }
            return currentValue;
        }
    }
}
