/*
 * Ties a ledger account to a bank, a payment bank account number and optional bank identifiers,
 * and exposes them to COM through IBankAccountsType.
 */
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("BFAA3752-9359-4503-8405-4CDDC45FB731")]
    public class BankAccountsType : IBankAccountsType
    {
        #region IBankAccountsType members

        public AccountType account { get; set; }

        public BankType bank { get; set; }

        public int paymentBankAccountNumber { get; set; }

        /// <summary>
        /// Newtonsoft.Json leaves this and the three string properties below out of the JSON when
        /// they are null. account, bank and the int number have no such attribute, so under default
        /// serializer settings they are written even when null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string bankAgreementNumber { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string iban { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string siaCode { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string swiftCode { get; set; }

        #endregion
    }
}
