/*
 * Holds only the payment type used for a supplier invoice's remittance.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("853B0265-6B02-4606-862A-4FE4ADC50664")]
    public interface IVoucherRemittanceInformation  {

            IPaymentType payment { get; set; }
    }
}
