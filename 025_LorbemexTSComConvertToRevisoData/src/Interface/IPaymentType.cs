/*
 * Names a payment type by number and name, with its field definitions as a typed PaymentTypeFields
 * array and no object-typed Set/Get pair.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("E363549D-3FF8-4F0C-AC46-FE4AAC029F36")]
    public interface IPaymentType  {

            int paymentTypeNumber { get; set; }
            string name { get; set; }
            PaymentTypeFields[] fields { get; set; }
    }
}
