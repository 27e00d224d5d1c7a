/*
 * Wrapper for a list of manual debtor invoices, hidden from COM. The empty constructor leaves
 * collection null until a caller assigns a list.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(false)]
    public class ManualDebtorInvoices
    {
        #region Constructors
        public ManualDebtorInvoices()
        {

        }
        #endregion
        #region Properties
        public List<ManualDebtorInvoiceType> collection { get; set; }
        #endregion

    }
}
