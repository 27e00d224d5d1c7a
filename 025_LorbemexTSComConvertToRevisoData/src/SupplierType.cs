/*
 * Supplier master record that COM clients can create. The constructor creates empty nested objects
 * for group, payment terms, VAT zone, country code, province and payment type, so COM callers can
 * set their fields without creating them first. String fields start empty, currency starts as EUR,
 * and supplierNumber and internalID start at zero.
 */
using System;
using System.Runtime.InteropServices;
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using Newtonsoft.Json;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6B87CA9F-83BC-4CB2-ACBF-BB1ADAF75857")]
    public class SupplierType : ISupplierType
    {
        #region Constructors
        public SupplierType()
        {
            // Because province is created here, the NullValueHandling.Ignore on it omits the key
            // only if a caller sets province back to null.
            supplierGroup = new SupplierGroupType();
            paymentTerms = new PaymentTermsType();
            vatZone = new VatZoneType();
            countryCode = new CountryCode();
            province = new ProvinceType();
            paymentType = new PaymentType();

        }
        #endregion
        #region Properties
        public string address { get; set; } = string.Empty;
        public string bankAccount { get; set; } = string.Empty;
        public bool barred { get; set; }
        public string corporateIdentificationNumber { get; set; } = string.Empty;
        public string city { get; set; } = string.Empty;
        /// <summary>
        /// The nested members are typed by interface, so any implementation can be assigned in
        /// place of the objects the constructor creates.
        /// </summary>
        public ICountryCode countryCode { get; set; }
        public string county { get; set; } = string.Empty;
        public string country { get; set; } = string.Empty;
        public string currency { get; set; } = "EUR";
        public string email { get; set; } = string.Empty;
        public string name { get; set; } = string.Empty;
        public string publicEntryNumber { get; set; } = string.Empty;
        public ISupplierGroupType supplierGroup { get; set; } //type=SupplierGroupType
        public int supplierNumber { get; set; }
        public IPaymentTermsType paymentTerms { get; set; } //type=PaymentTermsType
        public string zip { get; set; } = string.Empty;
        public string telephoneAndFaxNumber { get; set; } = string.Empty;
        public IVatZoneType vatZone { get; set; } //type=VatZoneType
        public string website { get; set; } = string.Empty;
        public string vatNumber { get; set; } = string.Empty;
        public IPaymentType paymentType { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IProvinceType province { get; set; } //type=ProvinceType
        public int internalID { get; set; }

        #endregion


    }
}
