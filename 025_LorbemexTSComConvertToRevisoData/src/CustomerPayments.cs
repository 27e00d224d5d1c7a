/*
 * Wraps a list of CustomerPaymentType under collection; ComVisible(false) hides it from COM
 * clients.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(false)]
    public class CustomerPayments
    {
        public List<CustomerPaymentType> collection { get; set; }
    }
}
