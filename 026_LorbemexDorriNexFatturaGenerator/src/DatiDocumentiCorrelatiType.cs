/*
 * Describes a related document referenced from an invoice: the invoice lines it applies to, its
 * identifier, date and item number, and several codes. DatiGeneraliType uses this one type for its
 * DatiOrdineAcquisto, DatiContratto, DatiConvenzione, DatiRicezione and DatiFattureCollegate
 * arrays. The five text properties share one rule: the setter filters through TrimNonAscii, and
 * the getter turns an empty result into null so XmlSerializer omits the element.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using Lorbemex.DorriNex.FatturaGenerator.Interface;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    #region class DatiDocumentiCorrelatiType
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("EED60B63-CC4D-4A56-8F32-417F3C14B239")]
    public class DatiDocumentiCorrelatiType : IDatiDocumentiCorrelatiType
    {
        #region property RiferimentoNumeroLinea
        [XmlElement("RiferimentoNumeroLinea", Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string[] RiferimentoNumeroLinea { get; set; }
        #endregion

        #region property IdDocumento
        private string _IdDocumento;
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string IdDocumento
        {
            get
            {
                // Null and empty both read as null, so a cleared identifier produces no
                // IdDocumento element.
                if (_IdDocumento == string.Empty) return null;
                return _IdDocumento;
            }
            set
            {
                // TrimNonAscii runs on every assignment, also when XmlSerializer fills the object,
                // so the stored text is the filtered form.
                _IdDocumento = value.TrimNonAscii();
            }
        }
        #endregion

        #region property Data
        [XmlIgnore]
        public DateTime Data { get; set; }
        [XmlElement("Data", Form = XmlSchemaForm.Unqualified)]
        public string DataStr
        {
            get
            {
                // The date is exchanged as text through ToData here and through FromData in the
                // setter, the same helpers DatiDDTType uses.
                return Data.ToData();
            }
            set
            {
                Data = value.FromData();
            }
        }
        #endregion

        #region property NumItem
        /// <summary>
        /// NumItem, CodiceCommessaConvenzione, CodiceCUP and CodiceCIG repeat the IdDocumento rule:
        /// filtered on set, and read as null when empty.
        /// </summary>
        private string _NumItem;
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string NumItem
        {
            get
            {
                if (_NumItem == string.Empty) return null;
                return _NumItem;
            }
            set
            {
                _NumItem = value.TrimNonAscii();
            }
        }
        #endregion

        #region property CodiceCommessaConvenzione
        private string _CodiceCommessaConvenzione;
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string CodiceCommessaConvenzione
        {
            get
            {
                if (_CodiceCommessaConvenzione == string.Empty) return null;
                return _CodiceCommessaConvenzione;
            }
            set
            {
                _CodiceCommessaConvenzione = value.TrimNonAscii();
            }
        }
        #endregion

        #region property CodiceCUP
        private string _CodiceCUP;
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string CodiceCUP
        {
            get
            {
                if (_CodiceCUP == string.Empty) return null;
                return _CodiceCUP;
            }
            set
            {
                _CodiceCUP = value.TrimNonAscii();
            }
        }
        #endregion

        #region property CodiceCIG
        private string _CodiceCIG;
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "normalizedString")]
        public string CodiceCIG
        {
            get
            {
                if (_CodiceCIG == string.Empty) return null;
                return _CodiceCIG;
            }
            set
            {
                _CodiceCIG = value.TrimNonAscii();
            }
        }
        #endregion

        /// <summary>
        /// Imposta la lista degli elementi RiferimentoNumeroLinea
        /// </summary>
        /// <param name="RiferimentoNumeroLinea"></param>
        public void SetRiferimentoNumeroLinea(Object RiferimentoNumeroLinea)
        {
            // Only a string array is kept; any other argument, null included, clears the list, and
            // the getter then returns an empty array.
            this.RiferimentoNumeroLinea = RiferimentoNumeroLinea as string[];
        }

        /// <summary>
        /// Recupera la lista degli elementi RiferimentoNumeroLinea
        /// </summary>
        /// <param name="RiferimentoNumeroLinea"></param>
        public void GetRiferimentoNumeroLinea(ref Object RiferimentoNumeroLinea)
        {
            // Never returns null, so COM callers can read the list without a null check.
            if (this.RiferimentoNumeroLinea != null)
            {
                RiferimentoNumeroLinea = this.RiferimentoNumeroLinea;
            }
            else
            {
                RiferimentoNumeroLinea = new string[0];
            }
        }
    }
    #endregion
}
