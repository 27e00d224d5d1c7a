/*
 * Describes a product: number, name, description, cost, recommended and sales prices, bar code,
 * barred flag, and links to group, unit and inventory.
 */
using System.Runtime.InteropServices;
namespace Lorbemex.TS.ComConvertToReviso.Data.Interface {

    [ComVisible(true)]
    [Guid("489409C9-7822-438E-955C-96AD36AE6D1A")]
    public interface IProductType  {

            /// <summary>
            /// productNumber is a string, unlike the int numbers used for customers and suppliers.
            /// </summary>
            string productNumber { get; set; }
            string name { get; set; }
            string description { get; set; }
            /// <summary>
            /// All three prices are doubles.
            /// </summary>
            double costPrice { get; set; }
            double recommendedPrice { get; set; }
            double salesPrice { get; set; }
            string barCode { get; set; }
            bool barred { get; set; }
            IProductGroupType productGroup { get; set; }
            IUnitType unit { get; set; }
            IInventoryType inventory { get; set; }
    }
}
