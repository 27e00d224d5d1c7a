/*
 * Data class, visible to COM, for payment terms. It covers number, name and description, days and
 * months of credit, prepaid and remainder percentages, their contra accounts, and a credit card
 * company given as a CustomerType.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D8F154AE-3213-4D53-AFE4-3A2A69BFF22C")]
    public class PaymentTermsType : IPaymentTermsType
    {

        #region Constructors
        #endregion
        #region Properties

        public int paymentTermsNumber { get; set; }
        public AccountType contraAccountForPrepaidAmount { get; set; }
        public AccountType contraAccountForRemainderAmount { get; set; }
        public CustomerType creditCardCompany { get; set; }
        public int daysOfCredit { get; set; }
        public string description { get; set; }
        public int monthsOfCredit { get; set; }
        public string name { get; set; }
        public string paymentTermsType { get; set; }
        /// <summary>
        /// The percentages are decimal while amounts elsewhere use double. No code here checks
        /// their range or whether they add up to any total.
        /// </summary>
        public decimal percentageForPrepaidAmount { get; set; }
        public decimal percentageForRemainderAmount { get; set; }

        #endregion


    }
}
