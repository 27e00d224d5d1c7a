/*
 * Maps the Utente table to a read-only XPO object and works out which object types and branches a
 * user may access. Grants come from two sources read through the same Session:
 * AbilitaTipoOggettoUtente rows keyed on this user, and AbilitaTipoOggettoGruppo rows keyed on
 * each group reached through Gruppi. GetTipiOggettoPermessi and GetAbilitaTipiOggettiUtenteGruppo
 * pass those rows to ProcessaTipoOggetto or ProcessaTipoOggettoTutteFiliali, which collect granted
 * type IDs into one shared list; GetFilialiPermessi collects branch IDs the same way. Only action
 * IDs 1 and 4 count as grants, and the results become InOperator criteria over IDTipoOggetto or
 * IDFiliale.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    [Persistent("Utente")]
    [OptimisticLocking(false)]
    public class Utente : XPBaseObjectReadOnly
    {
        #region Fields
        /// <summary>
        /// Holds -1 until XPO loads IDUtente or the OID setter assigns it.
        /// </summary>
        private int _idUtente = -1;
        private string _nomeUtente = string.Empty;
	    private string _Descrizione = string.Empty;
	    private string _IndirizzoMail = string.Empty;
	    private string _Password = string.Empty;
        private bool _AutentificaNT = false;
	    private string _Dominio = string.Empty;
        private int _noReportVendite = 0;
        private int _noReportAcquisti = 0;
        private int _noReportContabili = 0;
        private int _disabilitaCosti = 0;
        private string _nomeCompleto = string.Empty;
        private int _noGrafici = 0;
        private DateTime _accountDataFineValidita;
        private bool _accountBloccato;
        private bool _accountObbligoCambioPassword;
        private string _teamSystemID;
        private string _teamSystemPassword; 
        #endregion Fields

        #region Constructors
        public Utente()
        {
        }
        public Utente(Session session) : base(session) { }
        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// Returns the UtenteGruppo link rows paired with this user through the UtenteGruppi
        /// association declared on UtenteGruppoKey.Utente; the permission methods walk it to reach
        /// each Gruppo.
        /// </summary>
        [Association("UtenteGruppi", typeof(UtenteGruppo))]
        public XPCollection Gruppi
        {
        	get { return GetCollection("Gruppi");}
        }

        /// <summary>
        /// Link rows from UtentePerFiliale tied to this user through UtenteFilialeKey.Utente;
        /// GetFilialiPermessi filters it to check whether the user is assigned to a branch.
        /// </summary>
        [Association("FilialePerUtente", typeof(UtenteFiliale))]
        public XPCollection Filiali
        {
            get { return GetCollection("Filiali"); }
        }

        /// <summary>
        /// Rows of AbilitaTipoOggettoUtente tied to this user; the methods below query the same
        /// rows directly so they can add conditions such as the branch or type.
        /// </summary>
        [Association("UtenteAbilitazioniTipoOggetto", typeof(AbilitaTipoOggettoUtente))]
        public XPCollection AbilitazioniTipoOggetto
        {
            get { return GetCollection("AbilitazioniTipoOggetto"); }
        }

    	#region OID
    	/// <summary>
    	/// Key(false): the ID is read from the existing row and is not generated by XPO.
    	/// </summary>
    	[Key(false)]
    	[Persistent("IDUtente")]
    	public int OID
    	{
    		get { return _idUtente; }
    		set { _idUtente = value; }
    	} 
    	#endregion OID

    	#region Utente
    	[Persistent("Utente")]
    	public string Nome
    	{
    		get { return _nomeUtente; }
    		set { _nomeUtente = value; }
    	} 
    	#endregion Utente

        #region NomeCompleto
        [Persistent("NomeCompleto")]
        public string NomeCompleto
        {
            get { return _nomeCompleto; }
            set { _nomeCompleto = value; }
        }
        #endregion NomeCompleto
  
    	#region Descrizione
    	[Persistent("Descrizione")]
    	public string Descrizione
    	{
    		get { return _Descrizione; }
    		set { _Descrizione = value; }
    	} 
    	#endregion Descrizione
  
	    #region IndirizzoMail
	    [Persistent("IndirizzoMail")]
	    public string IndirizzoMail
	    {
		    get { return _IndirizzoMail; }
    		set { _IndirizzoMail = value; }
	    } 
	    #endregion IndirizzoMail
  
    	#region Password
    	[Persistent("Password")]
    	public string Password
    	{
    		get { return _Password; }
    		set { _Password = value; }
    	} 
    	#endregion Password
  
	    #region AutentificaNT
	    [Persistent("AutentificaNT")]
	    public bool AutentificaNT
	    {
		    get { return _AutentificaNT; }
    		set { _AutentificaNT = value; }
	    } 
	    #endregion AutentificaNT
  
    	#region Dominio
    	[Persistent("Dominio")]
    	public string Dominio
    	{
    		get { return _Dominio; }
    		set { _Dominio = value; }
    	} 
        #endregion Dominio

        /// <summary>
        /// This property and the ones after it, up to AccountObbligoCambioPassword, carry no
        /// Persistent attribute, so XPO maps each public read-write property to a column with its
        /// own name.
        /// </summary>
        public int NoReportVendite
        {
            get { return _noReportVendite; }
            set { _noReportVendite = value; }
        }

        public int NoReportAcquisti
        {
            get { return _noReportAcquisti; }
            set { _noReportAcquisti = value; }
        }

        public int NoReportContabili
        {
            get { return _noReportContabili; }
            set { _noReportContabili = value; }
        }

        public int DisabilitaCosti
        {
            get { return _disabilitaCosti; }
            set { _disabilitaCosti = value; }
        }

        public int NoGrafici
        {
            get { return _noGrafici; }
            set { _noGrafici = value; }
        }

        public DateTime AccountDataFineValidita
        {
            get { return _accountDataFineValidita; }
            set { _accountDataFineValidita = value; }
        }

        public bool AccountBloccato
        {
            get { return _accountBloccato; }
            set { _accountBloccato = value; }
        }

        public bool AccountObbligoCambioPassword
        {
            get { return _accountObbligoCambioPassword; }
            set { _accountObbligoCambioPassword = value; }
        }

        #region TeamSystemID
        [Persistent("TeamSystemID")]
        public string TeamSystemID
        {
            get { return _teamSystemID; }
            set { _teamSystemID = value; }
        }
        #endregion TeamSystemID

        #region TeamSystemPassword
        [Persistent("TeamSystemPassword")]
        public string TeamSystemPassword
        {
            get { return _teamSystemPassword; }
            set { _teamSystemPassword = value; }
        } 
        #endregion TeamSystemPassword

        #endregion Public Properties

        /// <summary>
        /// Collects the object type IDs this user may use in the given branch, taking direct grants
        /// first and then each group's grants. Returns false with null criteria when nothing is
        /// granted. Returns true with null criteria when the first entry is type 1, and otherwise
        /// true with IDTipoOggetto IN the list. Example: user rows (type 3, action 1) and (type 7,
        /// action 4) plus a group row (type 3, action 1) give [3, 7] and IN (3, 7).
        /// </summary>
        public bool GetTipiOggettoPermessi(Filiale filiale, out CriteriaOperator criteriaOperator)
        {
            List<Int32> tipiOggettoPermessi = new List<Int32>();

            // gli algoritmi lavorano considerando il caso peggiore (permessi negati per ogni tipo oggetto)
            // *****************************
            // dalla Collection Utente.AbilitazioniTipoOggetto
            GroupOperator operatoreCriteriaUtente = new GroupOperator();
            operatoreCriteriaUtente.OperatorType = GroupOperatorType.And;
            // Only this user's rows for this branch are read. They come back unsorted, so where a
            // type-1 row falls decides which earlier grants it clears.
            operatoreCriteriaUtente.Operands.Add(new BinaryOperator("Key.Utente", this));
            operatoreCriteriaUtente.Operands.Add(new BinaryOperator("Key.Filiale", filiale));

            bool isTutti = false;

            foreach (AbilitaTipoOggettoUtente abilitaTipoOggettoUtente in new XPCollection(this.Session, typeof(AbilitaTipoOggettoUtente), operatoreCriteriaUtente, new SortProperty[] { }))
            {
                if (!ProcessaTipoOggetto(tipiOggettoPermessi, abilitaTipoOggettoUtente.Key.TipoOggetto, abilitaTipoOggettoUtente.Key.IDAzione))
                {
                    // A type-1 row ends the user's own rows here, but the group loop below still
                    // runs and can append further types after the 1 or clear the list again.
                    break;
                }
            }
            // *****************************

            // *****************************
            // dalle Collection Utente.Gruppi
            // *****************************
            foreach (UtenteGruppo utenteGruppo in this.Gruppi)
            {
                GroupOperator operatoreCriteriaGruppo = new GroupOperator();
                operatoreCriteriaGruppo.OperatorType = GroupOperatorType.And;
                operatoreCriteriaGruppo.Operands.Add(new BinaryOperator("Key.Gruppo", utenteGruppo.Key.Gruppo));
                operatoreCriteriaGruppo.Operands.Add(new BinaryOperator("Key.Filiale", filiale));

                foreach (AbilitaTipoOggettoGruppo abilitaTipoOggettoGruppo in new XPCollection(this.Session, typeof(AbilitaTipoOggettoGruppo), operatoreCriteriaGruppo, new SortProperty[] { }))
                {
                    if (!ProcessaTipoOggetto(tipiOggettoPermessi, abilitaTipoOggettoGruppo.Key.TipoOggetto, abilitaTipoOggettoGruppo.Key.IDAzione))
                    {
                        // Stops only this group's rows; the next group is still processed.
                        break;
                    }
                }
            }
            // *****************************

            if (tipiOggettoPermessi.Count == 0)
            {
                criteriaOperator = null;
                return false;
            }
            else
            {
                // Only the first entry is checked. A list such as [1, 5] can arise when a user row
                // grants type 1 and a group then adds type 5, and it still yields null criteria.
                if (tipiOggettoPermessi[0] != 1)
                {
                    isTutti = false;
                }
                else
                {
                    isTutti = true;
                }

                // se ci sono solo permessi negati (tipiOggettoPermessi.Count == 0) o solo un permesso positivo
                // su tutte le categorie (tipiOggettoPermessi[0] == IDTUTTOIOGGETTI)
                // restituisce criteria vuoto
                if (!isTutti)
                {
                    criteriaOperator = new InOperator("IDTipoOggetto", tipiOggettoPermessi);
                }
                else
                {
                    criteriaOperator = null;
                }

                return true;
            }
        }

        /// <summary>
        /// Gathers every granted type ID across all branches, from this instance's own rows and its
        /// groups' rows, with no branch filter and no special handling of type 1. The queries use
        /// this instance, not the utente argument. Duplicates are skipped and first-seen order is
        /// kept, so user (2, action 1), group (2, action 4) and group (9, action 1) give [2, 9].
        /// </summary>
        public List<Int32> GetAbilitaTipiOggettiUtenteGruppo(Utente utente)
        {
            List<Int32> abilitaTipiOggetto = new List<Int32>();

            foreach (AbilitaTipoOggettoUtente abilitaTipoOggettoUtente in new XPCollection(this.Session, typeof(AbilitaTipoOggettoUtente), new BinaryOperator("Key.Utente", this), new SortProperty[] { }))
            {
                ProcessaTipoOggettoTutteFiliali(abilitaTipiOggetto, abilitaTipoOggettoUtente.Key.TipoOggetto, abilitaTipoOggettoUtente.Key.IDAzione);
            }

            foreach (UtenteGruppo utenteGruppo in this.Gruppi)
            {
                foreach (AbilitaTipoOggettoGruppo abilitaTipoOggettoGruppo in new XPCollection(this.Session, typeof(AbilitaTipoOggettoGruppo), new BinaryOperator("Key.Gruppo", utenteGruppo.Key.Gruppo), new SortProperty[] { }))
                {
                    ProcessaTipoOggettoTutteFiliali(abilitaTipiOggetto, abilitaTipoOggettoGruppo.Key.TipoOggetto, abilitaTipoOggettoGruppo.Key.IDAzione);
                }
            }

            return abilitaTipiOggetto;
        }

        /// <summary>
        /// Lists the branches where this user, directly or through a group, holds action 1 or 4 on
        /// idTipoOggetto and is also assigned to that branch through Filiali. Always returns true.
        /// criteria stays null when no branch qualifies, and otherwise is IDFiliale IN the
        /// collected OIDs. There is no duplicate check, so a branch granted both directly and
        /// through a group appears twice, for example [3, 3, 8].
        /// </summary>
        public bool GetFilialiPermessi(Int32 idTipoOggetto, out CriteriaOperator criteria)
        {
            criteria = null;

            // gli algoritmi lavorano considerando il caso peggiore (permessi negati per ogni tipo oggetto)
            // *****************************
            // dalla Collection Utente.AbilitazioniTipoOggetto

            List<Int32> abilitaPerFiliali = new List<Int32>();

            CriteriaOperator opAbilitatioTipoOggetto = new BinaryOperator("Key.TipoOggetto", idTipoOggetto);

            GroupOperator operatoreCriteriaUtente = new GroupOperator(GroupOperatorType.And,
                                                       new BinaryOperator("Key.Utente", this), opAbilitatioTipoOggetto);

            foreach (AbilitaTipoOggettoUtente abilitaTipoOggettoUtente in new XPCollection<AbilitaTipoOggettoUtente>(this.Session, operatoreCriteriaUtente, new SortProperty[] { }))
            {
                // Builds a view of Filiali that holds only the link row for this branch; a nonzero
                // count means the user belongs to the branch.
                if ((abilitaTipoOggettoUtente.Key.IDAzione == 1 || abilitaTipoOggettoUtente.Key.IDAzione == 4) &&
                    (new XPCollection<UtenteFiliale>(Filiali, new BinaryOperator("Key.Filiale", abilitaTipoOggettoUtente.Key.Filiale))).Count > 0)
                {
                    abilitaPerFiliali.Add(abilitaTipoOggettoUtente.Key.Filiale.OID);
                }
            }

            // *****************************
            // dalle Collection Utente.Gruppi

            GroupOperator opGruppo = new GroupOperator();
            opGruppo.OperatorType = GroupOperatorType.Or;

            // Joins all the user's groups into one OR, so a single query fetches the grants of
            // every group.
            foreach (UtenteGruppo utenteGruppo in this.Gruppi)
            {
                opGruppo.Operands.Add(new BinaryOperator("Key.Gruppo", utenteGruppo.Key.Gruppo));
            }

            GroupOperator operatoreCriteriaGruppo = new GroupOperator(GroupOperatorType.And, opGruppo, opAbilitatioTipoOggetto);

            // With no groups the OR would be empty, so the query is skipped and only direct grants
            // count.
            if (opGruppo.Operands.Count != 0)
            {
                foreach (AbilitaTipoOggettoGruppo abilitaTipoOggettoGruppo in new XPCollection<AbilitaTipoOggettoGruppo>(this.Session, operatoreCriteriaGruppo, new SortProperty[] { }))
                {
                    if ((abilitaTipoOggettoGruppo.Key.IDAzione == 1 || abilitaTipoOggettoGruppo.Key.IDAzione == 4) &&
                        (new XPCollection<UtenteFiliale>(Filiali, new BinaryOperator("Key.Filiale", abilitaTipoOggettoGruppo.Key.Filiale))).Count > 0)
                    {
                        abilitaPerFiliali.Add(abilitaTipoOggettoGruppo.Key.Filiale.OID);
                    }
                }
            }
            // *****************************

            if (abilitaPerFiliali.Count > 0)
            {
                criteria = new InOperator("IDFiliale", abilitaPerFiliali);
            }

            return true;
        }

        /// <summary>
        /// Adds IDTipoOggetto when IDAzione is 1 or 4 and the ID is not already in the list, and
        /// returns true so the caller keeps going. A type-1 row instead clears the list, keeps [1]
        /// only if its action grants, and returns false to stop the caller's loop. With a
        /// non-granting action the list ends empty, discarding grants found earlier.
        /// </summary>
        private bool ProcessaTipoOggetto(List<Int32> tipiOggettiPermessi, Int32 IDTipoOggetto, Int32 IDAzione)
        {
            // se trova un IDTipoOggetto = 1 (IDTUTTIOGGETTI) si può fermare
            if (IDTipoOggetto == 1)
            {
                tipiOggettiPermessi.Clear();
                if (IDAzione == 1 || IDAzione == 4)
                {
                    tipiOggettiPermessi.Add(IDTipoOggetto);
                }
                return false;
            }

            if (IDAzione == 1 || IDAzione == 4)
            {
                if (!tipiOggettiPermessi.Contains(IDTipoOggetto))
                {
                    tipiOggettiPermessi.Add(IDTipoOggetto);
                    return true;
                }
            }

            return true;
        }

        /// <summary>
        /// Applies the same grant rule as ProcessaTipoOggetto but without the type-1 branch: each
        /// granted type is added once and nothing is cleared.
        /// </summary>
        private void ProcessaTipoOggettoTutteFiliali(List<Int32> tipiOggettiPermessi, Int32 IDTipoOggetto, Int32 IDAzione)
        {
            if (IDAzione == 1 || IDAzione == 4)
            {
                if (!tipiOggettiPermessi.Contains(IDTipoOggetto))
                {
                    tipiOggettiPermessi.Add(IDTipoOggetto);
                }
            }
        }
    }
}
