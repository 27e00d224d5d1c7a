/*
 * Wraps a list of AccountType under the property name collection; ComVisible(false) keeps it out
 * of COM, so only .NET code can use it.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(false)]
    public class Accounts
    {
        public List<AccountType> collection { get; set; }
    }
}
