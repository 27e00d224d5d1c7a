/*
 * Describes a supplier payment voucher: booking flag, date, number series, remainders, voucher
 * identity and type, description, and its SupplierPaymentLineType lines.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("812CFF66-606F-4D4E-872A-393C9AF14BF9")]
    public interface ISupplierPaymentType  {

            bool booked { get; set; }
            System.DateTime date { get; set; }
            /// <summary>
            /// The lines can be reached as a typed array or through GetLines/SetLines.
            /// </summary>
            SupplierPaymentLineType[] lines { get; set; }
            NumberSeriesType numberSeries { get; set; }
            double remainder { get; set; }
            double remainderInDefaultCurrency { get; set; }
            int voucherId { get; set; }
            VoucherNumberType voucherNumber { get; set; }
            string voucherType { get; set; }
            int internalID { get; set; }
        /// <summary>
        /// The object parameters pass as COM variants; GetLines returns through its ref argument.
        /// </summary>
        void GetLines(ref object Lines);
        void SetLines(object Lines);
            string description { get; set; }
    }
}
