/*
 * Maps rows of XpoAvvioVistaRegistrazioniContabiliDetail to read-only XPO objects, one per
 * accounting-entry line. Each object links to its ElencoRegistrazioneContabileMaster through
 * MasterOID. Properties without a Persistent attribute map to columns named after the property.
 */
using System;
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
    [Persistent("XpoAvvioVistaRegistrazioniContabiliDetail")]
    [OptimisticLocking(false)]
    public class ElencoRegistrazioneContabileDetail : XPBaseObjectReadOnly {

        public ElencoRegistrazioneContabileDetail(){}

        public ElencoRegistrazioneContabileDetail(Session session) : base(session){}

        private int _idRigaMovimentoContabile;
        private ElencoRegistrazioneContabileMaster _masterOID;

        private string _contoPDC;
        private string _segno;
        private decimal _importo;
        private string _annotazione;

        /// <summary>
        /// The IDRigaMovimentoContabile column serves as the key under the name OID. Key(false)
        /// means the value comes from the data rather than being generated by XPO.
        /// </summary>
        [Persistent("IDRigaMovimentoContabile")]
        [Key(false)]
        public int OID {
            get { return _idRigaMovimentoContabile; }
            set {
                _idRigaMovimentoContabile = value;
            }
        }

        public String ContoPDC
        {
            set{
                _contoPDC = value;
            }
            get{
                return _contoPDC;
            }
        }

        public String Segno
        {
            set{
                _segno = value;
            }
            get{
                return _segno;
            }
        }

        public decimal Importo
        {
            set{
                _importo = value;
            }
            get{
                return _importo;
            }
        }

        /// <summary>
        /// The column name follows the property, Annotazioni, not the field name.
        /// </summary>
        public String Annotazioni
        {
            set{
                _annotazione = value;
            }
            get{
                return _annotazione;
            }
        }

        /// <summary>
        /// This is the single-object end of the RegistrazioneContabileMasterDetail association, and
        /// its column takes the property name.
        /// </summary>
        [Association("RegistrazioneContabileMasterDetail")]
         public ElencoRegistrazioneContabileMaster MasterOID {
            get { return _masterOID; }
            set {
                _masterOID = value;
            }
        }
    }
}
