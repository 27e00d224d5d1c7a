/*
 * Wraps a list of FinanceVoucherType under collection; ComVisible(false) keeps it out of COM.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(false)]
    public class FinanceVouchers
    {
        public List<FinanceVoucherType> collection { get; set; }
    }
}
