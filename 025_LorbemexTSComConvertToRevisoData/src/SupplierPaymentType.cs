/*
 * Supplier payment voucher. Its constructor supplies a number series that allows no gaps (series
 * 7) and an empty voucher number, so callers fill in date, description and lines. COM clients
 * exchange lines through GetLines and SetLines, which convert between variant arrays and the typed
 * lines array.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using Newtonsoft.Json;


namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("89B183B0-326F-47C3-BC33-A2D97BAA993B")]
    public class SupplierPaymentType : ISupplierPaymentType
    {
        #region Constructors
        public SupplierPaymentType()
        {
            // Series 7 with allowGaps false is the default for each new payment. Assigning another
            // numberSeries later replaces it.
            numberSeries = new NumberSeriesType();
            numberSeries.allowGaps = false;
            numberSeries.numberSeriesNumber = 7;
            voucherNumber = new VoucherNumberType();
        }
        #endregion
        #region Properties
        public bool booked { get; set; }
        public System.DateTime date { get; set; }
        public string description { get; set; } = string.Empty;
        public SupplierPaymentLineType[] lines { get; set; }
        public NumberSeriesType numberSeries { get; set; }
        public double remainder { get; set; }
        public double remainderInDefaultCurrency { get; set; }
        public int voucherId { get; set; }
        public VoucherNumberType voucherNumber { get; set; }

        public int internalID { get; set; }
        #endregion
        #region Public Methods
        /// <summary>
        /// Hands back the stored array rather than a copy. When lines is null it supplies a new
        /// empty array instead.
        /// </summary>
        public void GetLines(ref Object Lines)
        {
            if (lines != null)
            {
                Lines = lines;
            }
            else
            {
                Lines = new SupplierPaymentLineType[0];
            }
        }
        /// <summary>
        /// Elements that are not SupplierPaymentLineType become null entries. A null or non-array
        /// argument throws when Length is read.
        /// </summary>
        public void SetLines(Object Lines)
        {
            object[] linee = Lines as object[];
            int length = linee.Length;
            this.lines = new SupplierPaymentLineType[linee.Length];
            for (int i = 0; i < length; i++)
                this.lines[i] = linee[i] as SupplierPaymentLineType;
        }

        /// <summary>
        /// Preset to supplierPayment, so callers do not set it.
        /// </summary>
        public string voucherType { get; set; } = "supplierPayment";
        #endregion
        #region Public Events
        #endregion
        #region Private Methods
        #endregion

    }
}
