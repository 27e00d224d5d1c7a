/*
 * Data class for one opening balance line. It holds the ledger account, an amount in base
 * currency, optional document and due dates, a document number, free text, an entry number, and a
 * customer or supplier reference.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using Newtonsoft.Json;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Corrisponde a un <OpeningBalanceLineType></OpeningBalanceLineType>
    /// di Reviso
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2A2A1A86-2228-4771-AB91-469C99430548")]
    public class OpeningBalanceLineType : IOpeningBalanceLineType
    {
        #region Constructors
        #endregion
        #region Properties

        public AccountType account { get; set; }
        public double amountInBaseCurrency { get; set; }
        /// <summary>
        /// These nullable members are left out of the JSON when null, so an unset date or document
        /// number is omitted rather than sent as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? documentDate { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string documentNumber { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? dueDate { get; set; }
        public string text { get; set; }
        /// <summary>
        /// Non-nullable copies of the two dates, settable by callers that cannot use DateTime?.
        /// Nothing in this class copies them into documentDate or dueDate.
        /// </summary>
        public DateTime documentDateForCOM { get; set; }
        public DateTime dueDateForCOM { get; set; }

        /// <summary>
        /// Reviso
        /// </summary>
        public VoucherCustomerType customer { get; set; }
        public VoucherSupplierType supplier { get; set; }
        public int entryNumber { get; set; }

        #endregion


    }
}
