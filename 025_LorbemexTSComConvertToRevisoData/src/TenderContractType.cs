/*
 * Data class, visible to COM, for a tender contract tied to a customerNumber. It holds a contract
 * number, document number, type, cup and cig strings, a description and an internal identifier.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;


namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("935FED5B-4D58-4415-A93B-B28A254FED9C")]
    public class TenderContractType : ITenderContractType
    {
        #region Constructors

        #endregion
        #region Properties

        public int customerNumber { get; set; }
        public int tenderContractNumber { get; set; }
        public string documentNumber { get; set; }
        public string type { get; set; }
        public string cup { get; set; }
        public string cig { get; set; }
        public string description { get; set; }

        /// <summary>
        /// internalID has no default and stays zero until set.
        /// </summary>
        public int internalID { get; set; }
        #endregion


    }
}
