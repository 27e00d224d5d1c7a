/*
 * Container for opening balance vouchers, hidden from COM. collection stays null until a caller
 * assigns a list.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(false)]
    public class OpeningBalances
    {
        #region Constructors

        #endregion
        #region Properties
        public List<OpeningBalanceType> collection { get; set; }

        #endregion

    }
}
