/*
 * Data class, visible to COM, for a voucher number series. The manual debtor invoice, supplier
 * invoice and supplier payment vouchers each create one in their constructor and set allowGaps and
 * numberSeriesNumber on it.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using Newtonsoft.Json;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    /// <summary>
    /// Serie da usare per registrazioni contabili di portafoglio
    /// Corrisponde a NumberSeries di Reviso
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BF81238E-9741-46FF-88DC-71E983CAD464")]
    public class NumberSeriesType : INumberSeriesType
    {
        #region Constructors
        #endregion
        #region Properties
        public bool allowGaps { get; set; }
        /// <summary>
        /// When entrySubType is null, the JSON output leaves the key out instead of writing null.
        /// The other properties have no such setting.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public EntrySubType entrySubType { get; set; }
        public string entryType { get; set; }
        public string name { get; set; }
        public int numberSeriesNumber { get; set; }
        public string prefix { get; set; }

        public bool isOrdered { get; set; }
        #endregion


    }
}
