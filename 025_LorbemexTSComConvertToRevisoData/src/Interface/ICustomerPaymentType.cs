/*
 * Describes a customer payment voucher: booking flag, date, number series, remainders, voucher
 * identity and type, and its lines.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("1E30F6AC-76EB-49AC-80EE-4E9A9C8CF9A8")]
    public interface ICustomerPaymentType  {

            bool booked { get; set; }
            System.DateTime date { get; set; }
            /// <summary>
            /// The lines are reachable both as this typed array and through GetLines/SetLines.
            /// </summary>
            CustomerPaymentLineType[] lines { get; set; }
            NumberSeriesType numberSeries { get; set; }
            double remainder { get; set; }
            double remainderInDefaultCurrency { get; set; }
            int voucherId { get; set; }
            VoucherNumberType voucherNumber { get; set; }
            string voucherType { get; set; }
            int internalID { get; set; }
        /// <summary>
        /// GetLines and SetLines take object, which COM marshals as a variant; GetLines hands its
        /// result back through the ref argument.
        /// </summary>
        void GetLines(ref object Lines);
        void SetLines(object Lines);
            string description { get; set; }
    }
}
