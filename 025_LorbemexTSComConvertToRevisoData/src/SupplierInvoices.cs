/*
 * List wrapper for supplier invoices, hidden from COM. The empty constructor leaves collection
 * null until it is assigned.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(false)]
    public class SupplierInvoices
    {
        #region Constructors
        public SupplierInvoices()
        {

        }
        #endregion
        #region Properties
        public List<SupplierInvoiceType> collection { get; set; }
        #endregion

    }
}
