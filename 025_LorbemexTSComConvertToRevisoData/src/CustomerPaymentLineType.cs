/*
 * Carries one line of a customer payment voucher: amounts in voucher and base currency, account
 * and contra account, and the customer and invoice it refers to, plus an internalID for
 * cross-reference. COM clients reach it only through ICustomerPaymentLineType.
 */
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("8F9AA7BA-EE5F-451E-AD5F-12E0E5693A32")]
    public class CustomerPaymentLineType : ICustomerPaymentLineType
    {
        #region ICustomerPaymentLineType members

        /// <summary>
        /// amount and amountInBaseCurrency are independent doubles; nothing in this class converts
        /// between them using currency.
        /// </summary>
        public double amount { get; set; }

        public double amountInBaseCurrency { get; set; }

        public bool booked { get; set; }

        public string currency { get; set; }

        public int entryNumber { get; set; }

        public bool systemGeneratedVatLine { get; set; }

        public string text { get; set; }

        public bool primaryEntry { get; set; }

        public AccountType account { get; set; }

        public AccountType contraAccount { get; set; }

        public VoucherCustomerType customer { get; set; }

        public string invoiceReference { get; set; }

        public VoucherInvoiceType invoice { get; set; }

        public int internalID { get; set; }

        #endregion
    }
}
