/*
 * Describes a customer for COM clients through ICustomerType. Linked records (payment terms,
 * group, VAT zone, country, province, payment type) are held as interface-typed objects, and
 * contact details are plain strings. The constructor creates each linked object, so only
 * defaultDeliveryLocation starts null on a new instance.
 */
using Lorbemex.TS.ComConvertToReviso.Data.Interface;
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;

namespace Lorbemex.TS.ComConvertToReviso.Data
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("0072A3A5-CC33-47D1-9752-945AE9486662")]
    public class CustomerType : ICustomerType
    {
        public CustomerType()
        {
            paymentTerms = new PaymentTermsType();
            customerGroup = new CustomerGroupType();
            vatZone = new VatZoneType();
            countryCode = new CountryCode();
            province = new ProvinceType();
            paymentType = new PaymentType();
        }

        #region ICustomerType members

        public bool barred { get; set; }

        public string corporateIdentificationNumber { get; set; }

        public ICountryCode countryCode { get; set; }

        public double creditLimit { get; set; }

        public ICustomerGroupType customerGroup { get; set; }

        public int customerNumber { get; set; }

        /// <summary>
        /// Because the constructor creates province, Newtonsoft.Json omits it only after a caller
        /// sets it to null; an unchanged customer writes an empty province object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IProvinceType province { get; set; }

        public IDeliveryLocationType defaultDeliveryLocation { get; set; }

        public double defaultDiscountPct { get; set; }

        public string italianCertifiedEmail { get; set; }

        public string italianCustomerType { get; set; }

        public IPaymentTermsType paymentTerms { get; set; }

        public bool splitPayment { get; set; }

        public IVatZoneType vatZone { get; set; }

        public IPaymentType paymentType { get; set; }

        #endregion

        #region ICrossReference members

        public int internalID { get; set; }

        #endregion

        /// <summary>
        /// Contact fields default to empty strings, so they serialize as "" rather than null unless
        /// set. currency starts as "EUR".
        /// </summary>
        public string address { get; set; } = String.Empty;

        public string city { get; set; } = String.Empty;

        public string country { get; set; } = String.Empty;

        public string county { get; set; } = String.Empty;

        public string currency { get; set; } = "EUR";

        public string ean { get; set; } = String.Empty;

        public string email { get; set; } = String.Empty;

        /// <summary>
        /// Because iban starts as String.Empty, the Ignore setting drops it only when a caller sets
        /// it to null. An empty IBAN is still written as "".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string iban { get; set; } = String.Empty;

        public string name { get; set; } = String.Empty;

        public string publicEntryNumber { get; set; } = String.Empty;

        public string telephoneAndFaxNumber { get; set; } = String.Empty;

        public string vatNumber { get; set; } = String.Empty;

        public string website { get; set; } = String.Empty;

        public string zip { get; set; } = String.Empty;
    }
}
