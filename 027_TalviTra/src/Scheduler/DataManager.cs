/*
 * Keeps automatic appointments in step with their source records in the DMT database through XPO.
 * StartManager runs three steps in a fixed order. First, it copies the rows of the report view for
 * the current firm into OggettoSorgentePerAppuntamento records. Second, it groups the source
 * records that have no appointment yet by due date, label, firm and user, creates one all-day
 * Appuntamento per group and writes the new appointment ID onto each member. Third, it deletes the
 * source records listed by the deletion view, and deletes an appointment once none of its source
 * records are left. Each step runs inside its own transaction on the DmtSession property, rolls
 * back and rethrows on failure, and commits independently of the other steps.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;

using TalviTra.Scheduler.Xpo;

namespace TalviTra.Scheduler
{
    /// <summary>
    /// Gestore del database per la creazione di appuntamenti automatici
    /// </summary>
    public class DataManager
    {
        #region " PRIVATE PROPERTIES "

        /// <summary>
        /// Accedi a una sessione di DMT
        /// </summary>
        /// <returns></returns>
        private Session DmtSession
        {
            // Every use calls GetSession again, because no local variable holds the session.
            // BeginTransaction, the views, the new objects and CommitTransaction in each method
            // all go through this property.
            get { return DMTApplicationGlobals.Instance.GetSession(); }
        }

        #endregion

        #region " PUBLIC METHOD "

        /// <summary>
        /// Esegui
        /// </summary>
        public void StartManager()
        {
            // The order matters. The grouping step only sees source records once the first step
            // has committed them, and the deletion step runs after the new links are written. Each
            // step rethrows after its rollback. A LockingException therefore arrives here and ends
            // the run silently, skipping the later steps but keeping those already committed.
            try
            {
                // Automatic appointments
                SelezionaEInserisciNuoviOggettoSorgente();
                SelezionaERaggruppaNuoviOggettiSorgente();
                SelezionaECancellaAppuntamentiDaEliminare();
            }
            catch (LockingException)
            {

            }
        }

        #endregion

        #region " PRIVATE METHOD "

        /// <summary>
        /// Inseriamo un nuovo elemento nella lista
        /// in base ai criteri di ricerca definiti per i report
        /// </summary>
        private void SelezionaEInserisciNuoviOggettoSorgente()
        {
            // Selezioniamo di nuovo gli oggetti sorgente
            // altrimenti mancano i nuovi oggetti da processare
            // aggiunti dall'operazione precedente
            DmtSession.BeginTransaction();
            // Every insert of this step happens inside the try block, so any failing row rolls
            // back the whole batch and no partial set of source records is committed.
            try
            {
                // ViewProperty takes a name, a sort, a property expression, a group flag and a
                // fetch flag. Group is false everywhere here, so the view yields one row per
                // report record, with the six columns fetched.
                XPView view = new XPView(DmtSession,
                                            typeof(RepOggettiPerAppuntamento));
                view.Properties.AddRange(new ViewProperty[]
                        {
                        new ViewProperty(   "IDAppuntamentoEtichetta",
                                            DevExpress.Xpo.SortDirection.None,
                                            "IDAppuntamentoEtichetta",
                                            false,
                                            true ),
                        new ViewProperty(   "IDAzienda",
                                            DevExpress.Xpo.SortDirection.None,
                                            "IDAzienda",
                                            false,
                                            true),
                        new ViewProperty(   "IDUtente",
                                            DevExpress.Xpo.SortDirection.None,
                                            "IDUtente",
                                            false,
                                            true),
                        new ViewProperty(   "ID",
                                            DevExpress.Xpo.SortDirection.None,
                                            "ID",
                                            false,
                                            true),
                        new ViewProperty(   "DataScadenza",
                                            DevExpress.Xpo.SortDirection.None,
                                            "DataScadenza",
                                            false,
                                            true),
                        new ViewProperty(   "IDAppuntamento",
                                            DevExpress.Xpo.SortDirection.None,
                                            "IDAppuntamento",
                                            false,
                                            true)
                        });
            // Verifica il solo record dell'azienda corrente (non è previsto che le varie sedi
            // abbiano un'agenda in comune)
                view.Criteria = new BinaryOperator("IDAzienda",
                                            DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID,
                                            BinaryOperatorType.Equal);

                // Quindi per ogni elemento inseriamo un nuovo record nella lista degli oggetti sorgente per appuntamenti
                foreach (ViewRecord item in view)
                {
                    // Each view row becomes a new source record, and nothing here checks whether a
                    // matching one already exists. A null IDAppuntamento is stored as Guid.Empty,
                    // which is the value the grouping step filters on to find records not yet
                    // linked.
                    OggettoSorgentePerAppuntamento itemOggettoSorgente = new OggettoSorgentePerAppuntamento(DmtSession);

                    // Oggetto database
                    if (item["IDAppuntamento"] != null)
                        itemOggettoSorgente.IDAppuntamento = (Guid)item["IDAppuntamento"];
                    else
                        itemOggettoSorgente.IDAppuntamento = System.Guid.Empty;

                    // Valori SELECT
                    itemOggettoSorgente.IDOggettoSorgente = (int)item["ID"];
                    // These are direct unboxing casts. A null column throws
                    // NullReferenceException, and a DBNull or a differently typed value throws
                    // InvalidCastException. Either one goes to the catch block and undoes every
                    // record inserted so far in this call.
                    itemOggettoSorgente.DataScadenza = (DateTime)item["DataScadenza"];
                    itemOggettoSorgente.IDAppuntamentoEtichetta = (int)item["IDAppuntamentoEtichetta"];
                    itemOggettoSorgente.IDUtente = (int)item["IDUtente"];
                    itemOggettoSorgente.IDAzienda = (int)item["IDAzienda"];

                    // Save writes the record within the open transaction. It becomes permanent
                    // only at the CommitTransaction after the loop.
                    itemOggettoSorgente.Save();
                }
                DmtSession.CommitTransaction();
            }
            catch (Exception ex)
            {
                ex.ToString();
                // The rollback undoes this step's inserts. The bare throw keeps the original
                // exception and its stack, so StartManager can still recognise a LockingException.
                DmtSession.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Consolida in un solo appuntamento gli oggetti sorgente
        /// </summary>
        private void SelezionaERaggruppaNuoviOggettiSorgente()
        {
            // All five properties have the group flag set, so the view returns one row per
            // distinct combination of due date, label, firm, user and IDAppuntamento. For example,
            // three unlinked records for user 5 with the same due date and label 2, plus one more
            // with label 3, give two rows and so two appointments. Unlike the other two steps,
            // this view has no filter on the current firm.
            XPView view = new XPView(DmtSession,
                                        typeof(OggettoSorgentePerAppuntamento));
            view.Properties.AddRange(new ViewProperty[]
                        {
                        new ViewProperty(   "DataScadenza",
                                            DevExpress.Xpo.SortDirection.None,
                                            "[DataScadenza]",
                                            true,
                                            true ),
                        new ViewProperty(   "IDAppuntamentoEtichetta",
                                            DevExpress.Xpo.SortDirection.None,
                                            "[IDAppuntamentoEtichetta]",
                                            true,
                                            true),
                        new ViewProperty(   "IDAzienda",
                                            DevExpress.Xpo.SortDirection.None,
                                            "IDAzienda",
                                            true,
                                            true),
                        new ViewProperty(   "IDUtente",
                                            DevExpress.Xpo.SortDirection.None,
                                            "IDUtente",
                                            true,
                                            true),
                        new ViewProperty(   "IDAppuntamento",
                                            DevExpress.Xpo.SortDirection.None,
                                            "[IDAppuntamento]",
                                            true,
                                            true)                        });
            // Verifica tutti i record che non hanno l'appuntamento compilato
            view.CriteriaString = "[IDAppuntamento] = {00000000-0000-0000-0000-000000000000}";
            
            // Each grouped row is turned into one appointment, and its member records are linked,
            // inside a single transaction.
            CreaNuoviAppuntamenti(view);
        }

        /// <summary>
        /// Crea un nuovo appuntamento
        /// con valori correnti
        /// e riferimenti a tabella sorgente
        /// </summary>
        /// <param name="view">vista con i record nuovi</param>
        private void CreaNuoviAppuntamenti(XPView view)
        {
            // One transaction covers every group, so a failure on any group rolls back all the
            // appointments and links made by this call.
            DmtSession.BeginTransaction();
            try
            {
                // Troviamo tutti i record che sono uguali per datascadenza, etichetta, azienda e utente
                foreach (ViewRecord itemPadre in view)
                {
                    // Ora aggiungiamo un nuovo oggetto
                    Appuntamento nuovoItem = new Appuntamento(DmtSession);

                    // VALORI DI PROGRAMMA
                    nuovoItem.IDAppuntamento = System.Guid.NewGuid();

                    // VALORI VISIVI
                    nuovoItem.DataInizio = (DateTime)itemPadre["DataScadenza"];
                    // AddDays receives the float 1 widened to a double. A due date at midnight
                    // therefore gives an all-day span ending exactly 24 hours later.
                    nuovoItem.DataFine = nuovoItem.DataInizio.AddDays(1f);
                    nuovoItem.TuttoIlGiorno = true;


                    // Filtri di ricerca oggetti sorgente
                    nuovoItem.IDUtente = (int)itemPadre["IDUtente"];
                    // Gathers the unlinked items of this group: the same keys the outer view
                    // grouped on.
                    GroupOperator criteria = new GroupOperator();
                    criteria.OperatorType = GroupOperatorType.And;
                    // The values come straight from the grouped row, so the match on DataScadenza
                    // is exact equality, time part included.
                    criteria.Operands.Add(new BinaryOperator("DataScadenza", itemPadre["DataScadenza"], BinaryOperatorType.Equal));
                    criteria.Operands.Add(new BinaryOperator("IDAppuntamentoEtichetta", itemPadre["IDAppuntamentoEtichetta"], BinaryOperatorType.Equal));
                    criteria.Operands.Add(new BinaryOperator("IDAzienda", itemPadre["IDAzienda"], BinaryOperatorType.Equal));
                    criteria.Operands.Add(new BinaryOperator("IDUtente", itemPadre["IDUtente"], BinaryOperatorType.Equal));
                    // Records that already carry an appointment ID are excluded. Because the
                    // grouping keys are distinct per outer row, no record can match two groups in
                    // the same run.
                    criteria.Operands.Add(new BinaryOperator("IDAppuntamento", System.Guid.Empty, BinaryOperatorType.Equal));


                    // Troviamo tutti i figli compatibili con questo app.
                    XPView view2 = new XPView(DmtSession,
                                                typeof(OggettoSorgentePerAppuntamento));
                    // Here the group flag is false, so each row stands for one source record and
                    // GetObject can return its persistent object. If no record matched, the
                    // appointment is still saved with only its ID, dates, all-day flag and user
                    // set.
                    view2.Properties.AddRange(new ViewProperty[]
                            {
                        new ViewProperty(   "IDOggettoSorgentePerAppuntamento",
                                            DevExpress.Xpo.SortDirection.None,
                                            "IDOggettoSorgentePerAppuntamento",
                                            false,
                                            true ),
                        new ViewProperty(   "DataScadenza",
                                            DevExpress.Xpo.SortDirection.None,
                                            "[DataScadenza]",
                                            false,
                                            true ),
                        new ViewProperty(   "IDAppuntamentoEtichetta",
                                            DevExpress.Xpo.SortDirection.None,
                                            "[IDAppuntamentoEtichetta]",
                                            false,
                                            true),
                        new ViewProperty(   "IDAzienda",
                                            DevExpress.Xpo.SortDirection.None,
                                            "IDAzienda",
                                            false,
                                            true),
                        new ViewProperty(   "IDUtente",
                                            DevExpress.Xpo.SortDirection.None,
                                            "IDUtente",
                                            false,
                                            true),
                        new ViewProperty(   "IDOggettoSorgente",
                                            DevExpress.Xpo.SortDirection.None,
                                            "[IDOggettoSorgente]",
                                            false,
                                            true),
                        new ViewProperty(   "IDAppuntamento",
                                            DevExpress.Xpo.SortDirection.None,
                                            "[IDAppuntamento]",
                                            false,
                                            true)
                            });

                    // Assegna filtri di ricerca
                    view2.Criteria = criteria;

                    // Per ogni record figlio compatibile
                    foreach (ViewRecord itemFiglio in view2)
                    {
                        // Impartisci al figli il codice dell'appuntamento
                        OggettoSorgentePerAppuntamento item = (OggettoSorgentePerAppuntamento)itemFiglio.GetObject();
                        // After the commit this record no longer matches the Guid.Empty filter, so
                        // later runs do not group it again.
                        item.IDAppuntamento = nuovoItem.IDAppuntamento;
                        item.Save();

                        // Copia dal figlio i valori di azienda ed etichetta
                        nuovoItem.IDAzienda = (int)itemFiglio["IDAzienda"];
                        // These fields are overwritten for every child record. Since all children
                        // share the same firm and label, the last one gives the same values. The
                        // label is stored one lower and the next line adds the one back for the
                        // lookup: for example, IDAppuntamentoEtichetta 3 is stored as Etichetta 2
                        // and looked up with key 3. A missing AppuntamentoEtichetta row makes the
                        // next line throw, which rolls back the whole step.
                        nuovoItem.Etichetta = (int)itemFiglio["IDAppuntamentoEtichetta"]-1;

                        // Testo descrizione appuntamento
                        string testo = DmtSession.GetObjectByKey<AppuntamentoEtichetta>(nuovoItem.Etichetta + 1).TipoAppuntamentoEtichetta;
                        
                        // The ToLower calls make the match case-insensitive. Labels containing
                        // "scadenze" or "offerte" take the ending "generate", and all other labels
                        // take "generati". ToShortDateString formats the date in the current
                        // culture.
                        if (testo.ToLower().Contains("scadenze") || testo.ToLower().Contains("offerte"))
                            nuovoItem.Oggetto = string.Format("{0} del {1} generate automaticamente dal programma.",testo, nuovoItem.DataInizio.ToShortDateString());
                        else
                            nuovoItem.Oggetto = string.Format("{0} del {1} generati automaticamente dal programma.", testo, nuovoItem.DataInizio.ToShortDateString());


                        // Copia dal figlio i dati di utente
                        // per convertire dal record di tabella degli operatori
                        // al record corrispondente in tabella Users del DB predefinito
                        nuovoItem.Risorse = this.IdToResourceXml((int)itemFiglio["IDUtente"]);
                    }

                    // Salva le modifiche al database
                    nuovoItem.Save();

                }
                // The appointments and the child links become permanent together. If the commit is
                // not reached, none of them are kept.
                DmtSession.CommitTransaction();
            }
            catch
            {
                DmtSession.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Converti un valore Int32 in formato XML
        /// </summary>
        /// <param name="p">IDUtente in formato Int32 / Int32</param>
        /// <returns></returns>
        private string IdToResourceXml (int p) 
        {
            // Crea .Net documento XML
            XmlDocument doc = new XmlDocument();
            // Builds a one-entry resource list. For example, p = 42 gives <ResourceIds><ResourceId
            // Type="System.Int32" Value="42" /></ResourceIds>, and InnerXml returns that text with
            // no XML declaration.
            doc.AppendChild(doc.CreateElement("ResourceIds"));

            // Crea elemento nel documento XML
            XmlElement MyNewElement = doc.CreateElement("ResourceId");

            // Assegna valori agli attributi dell'elemento in formato XML
            MyNewElement.Attributes.Append(doc.CreateAttribute("Type")).Value = "System.Int32";

            MyNewElement.Attributes.Append(doc.CreateAttribute("Value")).Value = p.ToString();
            
            // Aggiungi elemento al documento XML
            doc.DocumentElement.AppendChild(MyNewElement);

            // Restituisci elemento in formato XML
            return doc.InnerXml;
        }

        /// <summary>
        /// Seleziona e cancella gli appuntamenti automatici che non hanno più dei record collegati
        /// </summary>
        private void SelezionaECancellaAppuntamentiDaEliminare()
        {
            // Cancella da appuntamenti
            DmtSession.BeginTransaction();
            // Every source deletion and appointment deletion in this step shares one transaction,
            // so a failure keeps all of them.
            try
            {
                // Rows are sorted ascending by IDAppuntamento. The loop below depends on this,
                // because rows of the same appointment then arrive one after another and the
                // collection is reloaded only when the ID changes.
                XPView view = new XPView(DmtSession,
                                            typeof(RepOggettiPerAppuntamentoDaEliminare));
                view.Properties.AddRange(new ViewProperty[]
                            {
                            new ViewProperty(   "IDOggettoSorgentePerAppuntamento",
                                                DevExpress.Xpo.SortDirection.None,
                                                "IDOggettoSorgentePerAppuntamento",
                                                false,
                                                true ),
                            new ViewProperty(   "IDAppuntamentoEtichetta",
                                                DevExpress.Xpo.SortDirection.None,
                                                "IDAppuntamentoEtichetta",
                                                false,
                                                true),
                            new ViewProperty(   "IDAzienda",
                                                DevExpress.Xpo.SortDirection.None,
                                                "IDAzienda",
                                                false,
                                                true),
                            new ViewProperty(   "ID",
                                                DevExpress.Xpo.SortDirection.None,
                                                "ID",
                                                false,
                                                true),
                            new ViewProperty(   "DataScadenza",
                                                DevExpress.Xpo.SortDirection.None,
                                                "DataScadenza",
                                                false,
                                                true),
                            new ViewProperty(   "IDAppuntamento",
                                                DevExpress.Xpo.SortDirection.Ascending,
                                                "IDAppuntamento",
                                                false,
                                                true)
                            });
                // Verifica il solo record dell'azienda corrente (non è previsto che le varie sedi
                // abbiano un'agenda in comune)
                view.Criteria = new BinaryOperator("IDAzienda",
                                            DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID,
                                            BinaryOperatorType.Equal);

                // Remembers which appointment the collection was last loaded for. It is compared
                // with each row's ID to spot the start of a new appointment in the sorted rows.
                Guid IDAppuntamenti = System.Guid.Empty;
                XPCollection<OggettoSorgentePerAppuntamento> collection = null;

                foreach (ViewRecord item in view)
                {
                    // The appointment is fetched for every row, but it is used only when its
                    // collection turns out empty.
                    Guid idAppuntamentoCorrente = (Guid)item["IDAppuntamento"];
                    Appuntamento appuntamento = DmtSession.GetObjectByKey<Appuntamento>(idAppuntamentoCorrente);

                    // Se è un nuovo ID appuntamento
                    // seleziona i record compatibili
                    // Se è stesso appuntamento mantieni storage aperto
                    if (IDAppuntamenti != idAppuntamentoCorrente)
                    {
                        // Loads all source records linked to this appointment once, when the first
                        // of its rows arrives, rather than once per row.
                        collection = new XPCollection<OggettoSorgentePerAppuntamento>(DmtSession,
                                                new BinaryOperator("IDAppuntamento", idAppuntamentoCorrente, BinaryOperatorType.Equal));
                        // Load fetches the members now, before this row's source record is
                        // deleted.
                        collection.Load();
                        IDAppuntamenti = idAppuntamentoCorrente;
                    }

                    // Cancella sorgente
                    DmtSession.GetObjectByKey<OggettoSorgentePerAppuntamento>(item["IDOggettoSorgentePerAppuntamento"]).Delete();

                    // The check runs after each deletion. The appointment is therefore deleted
                    // together with the last of its listed sources, and it stays if any linked
                    // source record is not in the deletion view.
                    if (collection != null && collection.Count == 0)
                    {
                        // Alla fine degli oggetti sorgente per appuntamento
                        // elimina l'appuntamento stesso
                        appuntamento.Delete();
                    }
                }

                // Commits the deleted source records and appointments together.
                DmtSession.CommitTransaction();
            }
            catch
            {
                // Any failure, including a LockingException, undoes every deletion of this step
                // before the exception is rethrown to StartManager.
                DmtSession.RollbackTransaction();
                throw;
            }
        }

        #endregion
    }
}
