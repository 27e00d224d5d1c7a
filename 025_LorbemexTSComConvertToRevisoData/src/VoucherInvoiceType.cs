/*
 * Data class, visible to COM, for an invoice referenced from a voucher. It holds amounts in
 * document and base currency, the booked flag, currency, customer, display voucher number and
 * entry number.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E4545293-3B63-4BC8-BBAC-DB91B7268186")]
    public class VoucherInvoiceType : IVoucherInvoiceType
    {
        #region Constructors

        #endregion
        #region Properties

        public double amount { get; set; }
        public double amountInBaseCurrency { get; set; }
        public bool booked { get; set; }
        public string currency { get; set; }
        /// <summary>
        /// customer is typed by interface, so any IVoucherCustomerType implementation can be
        /// assigned.
        /// </summary>
        public IVoucherCustomerType customer { get; set; }
        public string displayVoucherNumber { get; set; }
        public int entryNumber { get; set; }
        #endregion


    }
}
