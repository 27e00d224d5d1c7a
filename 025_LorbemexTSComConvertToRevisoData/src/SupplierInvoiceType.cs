/*
 * Supplier invoice voucher. Its constructor supplies a number series that allows no gaps (series
 * 5) and an empty voucher number. Lines travel to and from COM callers through GetLines and
 * SetLines, which convert between variant arrays and the typed lines array. The voucher carries
 * both a posting date and a separate invoiceDate.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using Newtonsoft.Json;



namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3666F54B-7792-466F-910A-3B04FDD48074")]
    public class SupplierInvoiceType : ISupplierInvoiceType
    {
        #region Constructors
        public SupplierInvoiceType()
        {
            // Series 5 with allowGaps false is the default. A caller that assigns another
            // numberSeries replaces this object and its settings.
            numberSeries = new NumberSeriesType();
            numberSeries.allowGaps = false;
            numberSeries.numberSeriesNumber = 5;
            voucherNumber = new VoucherNumberType();

        }
        #endregion
        #region Properties
        public bool booked { get; set; }
        public System.DateTime date { get; set; }
        public string description { get; set; } = string.Empty;
        /// <summary>
        /// invoiceDate is separate from date; neither is derived from the other, so callers must
        /// set both.
        /// </summary>
        public DateTime invoiceDate { get; set; }
        public SupplierInvoiceLineType[] lines { get; set; }
        public NumberSeriesType numberSeries { get; set; }
        public double remainder { get; set; }
        public double remainderInDefaultCurrency { get; set; }
        public int voucherId { get; set; }
        public VoucherNumberType voucherNumber { get; set; }

        public int internalID { get; set; }
        #endregion
        #region Public Methods
        /// <summary>
        /// Returns the stored array, not a copy, or a new empty array when none was set, so callers
        /// never receive null.
        /// </summary>
        public void GetLines(ref Object Lines)
        {
            if (lines != null)
            {
                Lines = lines;
            }
            else
            {
                Lines = new SupplierInvoiceLineType[0];
            }
        }
        /// <summary>
        /// Elements that are not SupplierInvoiceLineType are stored as null. A null or non-array
        /// argument makes linee null, so reading Length throws.
        /// </summary>
        public void SetLines(Object Lines)
        {
            object[] linee = Lines as object[];
            int length = linee.Length;
            this.lines = new SupplierInvoiceLineType[linee.Length];
            for (int i = 0; i < length; i++)
                this.lines[i] = linee[i] as SupplierInvoiceLineType;
        }

        /// <summary>
        /// Preset to supplierInvoice, so callers do not need to set the voucher kind.
        /// </summary>
        public string voucherType { get; set; } = "supplierInvoice";
        #endregion
        #region Public Events
        #endregion
        #region Private Methods
        #endregion

    }
}
