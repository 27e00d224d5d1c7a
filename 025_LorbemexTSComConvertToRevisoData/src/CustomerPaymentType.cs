/*
 * Represents a customer payment voucher that keeps its lines in a typed array. COM clients move
 * the lines in and out through GetLines and SetLines, which exchange them as untyped objects. The
 * constructor presets the number series and creates an empty voucher number.
 */
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("41EAB1B1-8817-4193-A5FB-D7D96BB2B29B")]
    public class CustomerPaymentType : ICustomerPaymentType
    {
        #region ICustomerPaymentType members

        /// <summary>
        /// voucherType starts as "customerPayment" and description as an empty string, so both
        /// serialize as text rather than null unless a caller changes them.
        /// </summary>
        public string voucherType { get; set; } = "customerPayment";

        public string description { get; set; } = String.Empty;

        /// <summary>
        /// Each new voucher starts in number series 4 with gaps disallowed and a fresh
        /// VoucherNumberType, so numberSeries and voucherNumber are never null unless a caller
        /// replaces them.
        /// </summary>
        public CustomerPaymentType()
        {
            numberSeries = new NumberSeriesType();
            numberSeries.allowGaps = false;
            numberSeries.numberSeriesNumber = 4;
            voucherNumber = new VoucherNumberType();
        }

        public bool booked { get; set; }

        public DateTime date { get; set; }

        public CustomerPaymentLineType[] lines { get; set; }

        public NumberSeriesType numberSeries { get; set; }

        public double remainder { get; set; }

        public double remainderInDefaultCurrency { get; set; }

        public int voucherId { get; set; }

        public VoucherNumberType voucherNumber { get; set; }

        public int internalID { get; set; }

        #endregion

        #region Custom methods
        /// <summary>
        /// Hands the stored array itself back through the ref parameter, or a new empty array if
        /// lines was never set, so the caller never receives null.
        /// </summary>
        public void GetLines(ref object Lines)
        {
            if (lines != null)
            {
                Lines = lines;

                return;
            }

            Lines = new CustomerPaymentLineType[0];
        }

        public void SetLines(Object Lines)
        {
            // Lines must be an object[]. Any other value, including null, makes ObjectArray null,
            // and reading Length then throws a NullReferenceException.
            object[] ObjectArray = Lines as object[];
            int length = ObjectArray.Length;

            lines = new CustomerPaymentLineType[ObjectArray.Length];
            for (int i = 0; i < length; i++)
            {
                // An element that is not a CustomerPaymentLineType becomes null. For example,
                // {line, 5} gives an array of length 2 whose second slot is null.
                lines[i] = ObjectArray[i] as CustomerPaymentLineType;
            }
        }

        #endregion
    }
}
