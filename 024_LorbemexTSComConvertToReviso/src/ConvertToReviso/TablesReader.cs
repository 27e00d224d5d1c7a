using System;
using Lorbemex.TS.ComConvertToReviso.Data;
using Lorbemex.TS.ConvertToReviso.Properties;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace Lorbemex.TS.ConvertToReviso
{
    /// <summary>
    /// Reads the service's lookup tables. It needs no agreement, only the application's secret;
    /// test chooses the test address (UrlTest setting). A refused read throws, with the reason.
    /// </summary>
    public class TablesReader
    {
        private readonly string url;

        public TablesReader(bool test)
        {
            this.url = test ? Settings.Default.UrlTest : Settings.Default.Url;
        }

        public PaymentType[] GetPayments()
        {
            return Read<PaymentType>("payment-types");
        }
        public PaymentTermsType[] GetPaymentTerms()
        {
            return Read<PaymentTermsType>("payment-terms");
        }
        public ProvinceType[] GetProvinces()
        {
            return Read<ProvinceType>("provinces");
        }
        public ProductGroupType[] GetProductGroups()
        {
            return Read<ProductGroupType>("product-groups");
        }
        public VatType[] GetVatTypes()
        {
            return Read<VatType>("vat-types");
        }
        public VatAccountType[] GetVatAccountTypes()
        {
            return Read<VatAccountType>("vat-accounts");
        }

        private T[] Read<T>(string resource)
        {
            string error;
            JObject reply = ExportToReviso.Execute(this.url, null, Method.GET, resource, null, out error);
            if (reply == null)
            {
                throw new InvalidOperationException("Lettura di " + resource + " non riuscita: " + error);
            }
            return reply["collection"].ToObject<T[]>();
        }
    }
}
