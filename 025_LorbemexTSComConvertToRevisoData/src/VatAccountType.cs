/*
 * Data class, visible to COM, for a VAT account: vatCode and name, a rate percentage, the ledger
 * account and contra account, the VAT type and its report setup.
 */
using System;

using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("96230729-8FE0-466F-AE5D-4DDC0A3EFB87")]
    public class VatAccountType : IVatAccountType
    {
        #region Constructors

        #endregion
        #region Properties

        public string vatCode { get; set; }
        public AccountType account { get; set; }
        public AccountType contraAccount { get; set; }
        public string name { get; set; }
        /// <summary>
        /// ratePercentage is a double with no range check here.
        /// </summary>
        public double ratePercentage { get; set; }
        public VatType vatType { get; set; }
        public VatReportSetupType vatReportSetup { get; set; }

        #endregion


    }
}
