/*
 * List wrapper for supplier payments, hidden from COM. collection remains null until a caller
 * assigns one.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(false)]
    public class SupplierPayments
    {
        #region Constructors
        public SupplierPayments()
        {

        }
        #endregion
        #region Properties
        public List<SupplierPaymentType> collection { get; set; }
        #endregion

    }
}
