/*
 * Maps rows of the UnitaDiMisura table to a read-only XPO object keyed by IDUnitaDiMisura,
 * exposing the unit code and the invoice description; any attempt to save throws through the base
 * class.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{
    [Persistent("UnitaDiMisura")]
    [OptimisticLocking(false)]
    public class UnitaDiMisura : XPBaseObjectReadOnly
    {
        #region Fields
        private int _iDUnitaDiMisura;
        private string _unitaMisura;
        private string _descrizioneFattura;
        #endregion Fields

        #region Constructors
        public UnitaDiMisura()
        {
        }

        public UnitaDiMisura(Session session) : base(session) { } 
        #endregion Constructors

        #region Public Properties

        #region OID
        /// <summary>
        /// Key(false) means XPO does not generate the ID; the value comes from the existing row.
        /// </summary>
        [Key(false)]
        [Persistent("IDUnitaDiMisura")]
        public int OID
        {
            get { return _iDUnitaDiMisura; }
            set { _iDUnitaDiMisura = value; }
        }
        #endregion OID

        #region UnitaMisura
        [Persistent("UnitaDiMisura")]
        public string UnitaMisura
        {
            get { return _unitaMisura; }
            set { _unitaMisura = value; }
        }
        #endregion UnitaMisura

        #region Descrizione
        [Persistent("DescrizioneFattura")]
        public string Descrizione
        {
            // Returns the stored text with leading and trailing whitespace removed, so "KG   "
            // reads as "KG"; null stays null, and the setter keeps the value untrimmed.
            get { return _descrizioneFattura == null ? null : _descrizioneFattura.Trim(); }
            set { _descrizioneFattura = value; }
        }
        #endregion Descrizione
        #endregion Public Properties
    }
}
