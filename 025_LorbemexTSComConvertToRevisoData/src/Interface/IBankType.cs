/*
 * Interface exposed to COM that describes a bank by name and edition string, identified by the
 * integer paymentBankNumber.
 */
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data.Interface
{
    [ComVisible(true)]
    [Guid("C2259E16-C629-43A3-8497-A102644AFA2A")]
    public interface IBankType
    {
        #region Properties
        string edition { get; set; }
        string name { get; set; }
        int paymentBankNumber { get; set; }
        #endregion
    }
}
