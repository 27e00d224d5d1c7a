using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data.Interface
{
    /// <summary>
    /// Definisce una interfaccia a <AccountCategory> per la costruzione della struttura gerarchica di Reviso dei Conti Contabili
    /// </summary>
    [ComVisible(true)]
    [Guid("0E47C550-2399-4331-9AAA-0D083BDE5663")]
    public interface IAccountCategory
    {
        #region Properties

        /// <summary>
        /// Number that identifies the account category inside the account hierarchy.
        /// </summary>
        int accountCategoryNumber { get; set; }
        #endregion
    }
}
