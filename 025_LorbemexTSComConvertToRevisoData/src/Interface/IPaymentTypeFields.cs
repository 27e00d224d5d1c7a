/*
 * Defines one field of a payment type: its number, name, description, data type, minimum and
 * maximum length, and owning payment number.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("2D5CD3BD-CA6D-43CB-838D-3DDB8A7C7A41")]
    public interface IPaymentTypeFields  {

            int paymentNumber { get; set; }
            /// <summary>
            /// dataType is object, so COM sees it as a variant of any type.
            /// </summary>
            object dataType { get; set; }
            string description { get; set; }
            int maximumLength { get; set; }
            int minimumLength { get; set; }
            string name { get; set; }
            int paymentTypeFieldNumber { get; set; }
    }
}
