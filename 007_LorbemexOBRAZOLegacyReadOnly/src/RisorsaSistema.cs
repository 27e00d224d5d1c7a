/*
 * Maps rows of the RisorsaSistema table, keyed by IDRisorsa, with two names, a path, an IdHWPC
 * string and a delete flag. Each row is linked to its RisorsaFilialeTipoOggetto entries through an
 * association collection. The class also wraps a native export of DMTPRCHK.DLL: the static GetHWID
 * allocates a buffer, lets the native function fill it, and returns the resulting text without
 * touching any row.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    [Persistent("RisorsaSistema")]
    [OptimisticLocking(false)]
    public class RisorsaSistema : XPBaseObjectReadOnly
    {
        /// <summary>
        /// P/Invoke declaration, resolved on the first call. If the DLL cannot be loaded the
        /// runtime throws DllNotFoundException, and if the export is absent it throws
        /// EntryPointNotFoundException. The StringBuilder is marshalled as a writable character
        /// buffer.
        /// </summary>
        [DllImport("DMTPRCHK.DLL")]
        public static extern UInt32 GetPCHWID(StringBuilder PCHWID);

        public RisorsaSistema()
        {
        }

        public RisorsaSistema(Session session)
            : base(session)
        {
        }

      
     

        #region Crea Associazioni

        /// <summary>
        /// XPO pairs this collection with the member that declares the same association name on
        /// RisorsaFilialeTipoOggetto. The string passed to GetCollection must equal this property's
        /// name, so renaming one means changing the other.
        /// </summary>
        [Association("RisorsaXFilialiXTipoOggetti", typeof(RisorsaFilialeTipoOggetto))]
        public XPCollection RisorsaFilialeTipoOggetto
        {
            get
            {
                return GetCollection("RisorsaFilialeTipoOggetto");
            }
        }
       

        

        #endregion

        #region Crea propietà


        private int _IDRisorsa;
        [Persistent("IDRisorsa")]
        [Key(false)]
        public int IDRisorsa
        {
            get
            {
                return _IDRisorsa;
            }
            set
            {
                _IDRisorsa = value;
            }
        }

        /// <summary>
        /// IdHWPC and the other properties below that have no Persistent attribute map to columns
        /// of the same name by convention.
        /// </summary>
        private string _IdHWPC;
        public string IdHWPC
        {
            get
            {
                return _IdHWPC;
            }
            set
            {
                _IdHWPC = value;
            }
        }

          private string _NomeRisorsaLorbemex;
          public string NomeRisorsaLorbemex
        {
            get
            {
                return _NomeRisorsaLorbemex;
            }
            set
            {
                _NomeRisorsaLorbemex = value;
            }
        }

          private string _NomeRisorsaWindows;
          public string NomeRisorsaWindows
          {
              get
              {
                  return _NomeRisorsaWindows;
              }
              set
              {
                  _NomeRisorsaWindows = value;
              }
          }

        private string _Path;
        public string Path
        {
            get
            {
                return _Path;
            }
            set
            {
                _Path = value;
            }
        }


        /// <summary>
        /// This flag is a bool here, whereas the client and other views in this namespace carry
        /// VirtualDelete as Int32.
        /// </summary>
        private bool _virtualDelete;
        public bool VirtualDelete
        {
            get { return _virtualDelete; }
            set { _virtualDelete = value; }
        }

        #endregion

        #region Metodi

        public static string GetHWID()
        {
            // The capacity of 256 is the space offered to the native writer. The status value
            // GetPCHWID returns is not inspected, so the method returns whatever text the buffer
            // holds after the call.
            StringBuilder HWID = new StringBuilder(256);
            GetPCHWID(HWID);

            return HWID.ToString();
        }

        #endregion
    }
}
