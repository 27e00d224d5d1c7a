/*
 * Describes a finance voucher: booking flag, date, number series, remainders, voucher identity and
 * type, description, and its FinanceVoucherLineType lines.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("9667BAE8-59D1-484B-84CE-3857A0C9BB91")]
    public interface IFinanceVoucherType  {

            bool booked { get; set; }
            System.DateTime date { get; set; }
            /// <summary>
            /// The lines are exposed twice: as this typed array and through GetLines/SetLines.
            /// </summary>
            FinanceVoucherLineType[] lines { get; set; }
            NumberSeriesType numberSeries { get; set; }
            double remainder { get; set; }
            double remainderInDefaultCurrency { get; set; }
            int voucherId { get; set; }
            VoucherNumberType voucherNumber { get; set; }
            string voucherType { get; set; }
            int internalID { get; set; }
        /// <summary>
        /// These take object so COM can pass a variant; GetLines returns its value through the ref
        /// argument.
        /// </summary>
        void GetLines(ref object Lines);
        void SetLines(object Lines);
            string description { get; set; }
    }
}
