/*
 * Data class for one supplier payment line. It holds amounts in document and base currency,
 * currency and text, account and contra account, the supplier, and the invoice being settled, with
 * flags for booked, primary entry and a system-generated VAT line.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using Newtonsoft.Json;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Corrisponde a un <SupplierPaymentLineType></SupplierPaymentLineType>
    /// di Reviso
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4FAA5EF4-0306-4487-A68D-F2F8AE64704A")]
    public class SupplierPaymentLineType : ISupplierPaymentLineType
    {
        #region Constructors
        #endregion
        #region Properties
        public double amount { get; set; }
        public double amountInBaseCurrency { get; set; }
        public bool booked { get; set; }
        /// <summary>
        /// Unlike the supplier invoice line, currency and text have no defaults here and stay null
        /// until set.
        /// </summary>
        public string currency { get; set; }
        public int entryNumber { get; set; }
        public bool systemGeneratedVatLine { get; set; }
        public string text { get; set; }
        public bool primaryEntry { get; set; }
        public AccountType account { get; set; }
        public AccountType contraAccount { get; set; }

        /// <summary>
        /// Reviso
        /// </summary>
        public VoucherSupplierType supplier { get; set; }
        /// <summary>
        /// supplierInvoiceNumber and invoice are independent properties. Nothing in this class
        /// keeps them consistent with each other.
        /// </summary>
        public string supplierInvoiceNumber { get; set; }
        public VoucherInvoiceType invoice { get; set; }

        public int internalID { get; set; }
        #endregion


    }
}
