/*
 * Maps the VoceMenu table into a tree of menu entries. Each row points to its parent through
 * IDVoceMenuPadre, and the same VociMenuPadre association gives each entry the collection of its
 * children. Each entry also references a Filiale and a Funzione by id. It carries the menu text
 * (column VoceMenu), a Progressivo number, an icon resource id and a description.
 */
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    [Persistent("VoceMenu")]
    [OptimisticLocking(false)]
    public class VoceMenu : XPBaseObjectReadOnly
    {

        public VoceMenu()
        {
        }
        public VoceMenu(Session session)
            : base(session)
        {
        }

        #region Crea Associazioni

        /// <summary>
        /// Parent reference, read from IDVoceMenuPadre. It is null for an entry whose column is
        /// NULL, which makes that entry a root of the tree.
        /// </summary>
        VoceMenu _elencoVoceMenu;
        [Association("VociMenuPadre")]
        [Persistent("IDVoceMenuPadre")]
        public VoceMenu VoceMenuPadre
        {
            get { return _elencoVoceMenu; }
            set { _elencoVoceMenu = value; }
        }

        private Filiale _filialeVoceMenu;
        /// <summary>
        /// Reference read from the IDFiliale column and tagged with the FilialePerVoceMenu
        /// association.
        /// </summary>
        [Association("FilialePerVoceMenu")]
        [Persistent("IDFiliale")]
        public Filiale Filiale
        {
            get { return _filialeVoceMenu; }
            set { _filialeVoceMenu = value; }
        }
        // Crea l'associazione con la funzione
        private Funzione _funzioneVoceMenu;

        [Association("FunzionePerVoceMenu")]
        [Persistent("IDFunzione")]
        public Funzione Funzione
        {
            get { return _funzioneVoceMenu; }
            set { _funzioneVoceMenu = value; }
        }

        


        #endregion

        #region associazioni


        /// <summary>
        /// Many side of VociMenuPadre: XPO returns the VoceMenu rows whose parent is this entry.
        /// For example, entry 10's children are the rows with IDVoceMenuPadre equal to 10. The
        /// string passed to GetCollection must equal the property name.
        /// </summary>
        [Association("VociMenuPadre", typeof(VoceMenu))]
        public XPCollection<VoceMenu> ElencoVoceMenuFigli
        {
            get
            {
                return GetCollection<VoceMenu>("ElencoVoceMenuFigli");
            }
        }


        #endregion
        #region Crea propietà

        private int _idVoceMenu;
        [Persistent("IDVoceMenu")]
        [Key(false)]
        public int OID
        {
            get { return _idVoceMenu; }
            set { _idVoceMenu = value; }
        }



        private string _voceMenu;
        /// <summary>
        /// The property is named Menu but reads the VoceMenu column, which has the same name as the
        /// class and the table.
        /// </summary>
        [Persistent("VoceMenu")]
        public string Menu
        {
            get { return _voceMenu; }
            set { _voceMenu = value; }
        }


        /// <summary>
        /// Progressivo and the properties below carry no Persistent attribute, so each maps to a
        /// column of the same name by convention.
        /// </summary>
        private int _progressivo;
        public int Progressivo
        {
            get { return _progressivo; }
            set { _progressivo = value; }
        }


        private int _identificativoIconaRisorsa;
        public int IdentificativoIconaRisorsa
        {
            get { return _identificativoIconaRisorsa; }
            set { _identificativoIconaRisorsa = value; }
        }

        private string _descrizione;
        public string Descrizione
        {
            get { return _descrizione; }
            set { _descrizione = value; }
        }
        #endregion
    }
}
