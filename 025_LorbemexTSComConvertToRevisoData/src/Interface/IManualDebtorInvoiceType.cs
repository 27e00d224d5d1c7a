/*
 * Describes a manual debtor invoice voucher: booking flag, date, number series, remainders,
 * voucher identity and type, description, and its ManualDebtorInvoiceLineType lines.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("5968D41F-607F-4BC8-AD30-1875134BA28D")]
    public interface IManualDebtorInvoiceType  {

            bool booked { get; set; }
            System.DateTime date { get; set; }
            /// <summary>
            /// Lines are reachable as this typed array and through GetLines/SetLines.
            /// </summary>
            ManualDebtorInvoiceLineType[] lines { get; set; }
            NumberSeriesType numberSeries { get; set; }
            double remainder { get; set; }
            double remainderInDefaultCurrency { get; set; }
            int voucherId { get; set; }
            VoucherNumberType voucherNumber { get; set; }
            string voucherType { get; set; }
            int internalID { get; set; }
        /// <summary>
        /// The object parameters travel as COM variants; GetLines fills its ref argument.
        /// </summary>
        void GetLines(ref object Lines);
        void SetLines(object Lines);
            string description { get; set; }
    }
}
