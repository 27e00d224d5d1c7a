/*
 * Data class for one supplier invoice line. It holds the account, contra account and contra VAT
 * account, amounts in document and base currency, the supplier, a due date and reference text; the
 * string members start empty and currency starts as EUR.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using Newtonsoft.Json;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Corrisponde a un <SupplierInvoiceLineType></SupplierInvoiceLineType>
    /// di Reviso
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("377BFBCD-F5E7-4440-88E7-FA317357A63D")]
    public class SupplierInvoiceLineType : ISupplierInvoiceLineType
    {
        #region Constructors
        #endregion
        #region Properties

        public AccountType account { get; set; }
        public double amount { get; set; }
        public double amountInBaseCurrency { get; set; }
        public bool booked { get; set; }
        public AccountType contraAccount { get; set; }
        public VatAccountType contraVatAccount { get; set; }
        public double contraVatAmount { get; set; }
        public double contraVatAmountInBaseCurrency { get; set; }
        /// <summary>
        /// Reviso
        /// </summary>
        public VoucherSupplierType supplier { get; set; }
        /// <summary>
        /// dueDate is left out of the JSON while null. dueDateForCOM is a non-nullable companion
        /// for COM callers, and this class never copies it into dueDate.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? dueDate { get; set; }
        public DateTime dueDateForCOM { get; set; }


        /// <summary>
        /// Because these defaults are set, currency, invoiceReference, text and
        /// supplierInvoiceNumber hold values even when a caller never assigns them, unlike the
        /// unset object references above.
        /// </summary>
        public string currency { get; set; } = "EUR";
        public string invoiceReference { get; set; } = string.Empty;
        public int entryNumber { get; set; }
        public string text { get; set; } = string.Empty;
        public string supplierInvoiceNumber { get; set; } = string.Empty;
        public bool systemGeneratedVatLine { get; set; }
        /// <summary>
        /// remittanceInformation is omitted from the JSON while it stays null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public VoucherRemittanceInformation remittanceInformation { get; set; }

        #endregion
    }
}
