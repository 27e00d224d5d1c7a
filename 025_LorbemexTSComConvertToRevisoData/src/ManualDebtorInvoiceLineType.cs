/*
 * Holds one line of a manual debtor invoice: account and contra account, contra VAT, the customer,
 * amounts in voucher and base currency, and a split payment type. currency defaults to "EUR", and
 * invoiceReference and text default to empty strings.
 */
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("3CAA65E5-7318-4AB0-85FF-9D5572CB6651")]
    public class ManualDebtorInvoiceLineType : IManualDebtorInvoiceLineType
    {
        public string currency { get; set; } = "EUR";

        public string invoiceReference { get; set; } = String.Empty;

        /// <summary>
        /// Nullable, and omitted from the JSON by Newtonsoft.Json while null; it starts null
        /// because no initializer sets it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? dueDate { get; set; }

        public string text { get; set; } = String.Empty;

        #region IManualDebtorInvoiceLineType members

        public AccountType account { get; set; }

        public double amount { get; set; }

        public double amountInBaseCurrency { get; set; }

        public bool booked { get; set; }

        public AccountType contraAccount { get; set; }

        public VatAccountType contraVatAccount { get; set; }

        public double contraVatAmount { get; set; }

        public double contraVatAmountInBaseCurrency { get; set; }

        public VoucherCustomerType customer { get; set; }

        public int entryNumber { get; set; }

        public bool systemGeneratedVatLine { get; set; }

        /// <summary>
        /// A separate non-nullable DateTime that defaults to DateTime.MinValue; nothing in this
        /// class copies it to or from dueDate.
        /// </summary>
        public DateTime dueDateForCOM { get; set; }

        public string splitPaymentType { get; set; }

        #endregion
    }
}
