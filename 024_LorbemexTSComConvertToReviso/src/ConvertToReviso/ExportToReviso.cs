using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Lorbemex.TS.ComConvertToReviso.Data;
using Lorbemex.TS.ConvertToReviso.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace Lorbemex.TS.ConvertToReviso
{
    /// <summary>
    /// REST client of the Reviso service for the TS export. Signup or Login gives the agreement's
    /// grant token; every request also carries the application's secret (AppSecretToken setting).
    /// Each call returns false (AddUnitType 0) when the service refuses it, and writes why to the
    /// log that GetLog returns.
    /// </summary>
    public class ExportToReviso
    {
        private readonly StringBuilder log = new StringBuilder();
        private string grantToken;

        public string Agreement { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }
        /// <summary>
        /// Number and address the service gives the contract at signup, when SendContractToReviso
        /// asks it to keep one.
        /// </summary>
        public int IdPdI { get; private set; }
        public string ContractPath { get; private set; }
        public bool SendContractToReviso { get; set; }
        public bool Test { get; set; }
        /// <summary>
        /// Vouchers and opening balances sent per request; 0 sends each collection in one request.
        /// </summary>
        public int Block { get; set; }
        public ExportData Data { get; set; }

        /// <summary>
        /// Base address of the service, from the settings: UrlTest in test mode.
        /// </summary>
        public string Url
        {
            get { return Test ? Settings.Default.UrlTest : Settings.Default.Url; }
        }

        public bool Signup()
        {
            JObject reply = Send("Signup", Method.POST, "signup", new { signup = Data.Signup, company = Data.Company, sendContract = SendContractToReviso });
            if (reply == null)
            {
                return false;
            }
            Agreement = (string)reply["agreementNumber"];
            UserName = (string)reply["userName"];
            Password = (string)reply["password"];
            IdPdI = (int?)reply["idPdI"] ?? 0;
            ContractPath = (string)reply["contractPath"];
            grantToken = (string)reply["agreementGrantToken"];
            Log("Signup", "creato l'accordo " + Agreement + " per l'utente " + UserName);
            return true;
        }

        public bool Login(string agreement, string username, string password)
        {
            JObject reply = Send("Login", Method.POST, "login", new { agreementNumber = agreement, userName = username, password = password });
            if (reply == null)
            {
                return false;
            }
            Agreement = agreement;
            UserName = username;
            Password = password;
            grantToken = (string)reply["agreementGrantToken"];
            Log("Login", "accesso all'accordo " + agreement);
            return true;
        }

        public bool UpdateCompany()
        {
            return Send("UpdateCompany", Method.PUT, "company", Data.Company) != null;
        }

        public bool CreateAccountingYears()
        {
            return Send("CreateAccountingYears", "accounting-years", Data.AccountingYears, 1, b => b[0], y => "anno " + y.year);
        }
        public bool CreateProducts()
        {
            return Send("CreateProducts", "products", Data.Products, 1, b => b[0], p => "articolo " + p.productNumber);
        }
        public bool CreateCustomers()
        {
            return Send("CreateCustomers", "customers", Data.Customers, 1, b => b[0], c => "cliente " + c.customerNumber + " (ID " + c.internalID + ")");
        }
        public bool CreateDeliveryLocations()
        {
            return Send("CreateDeliveryLocations", "delivery-locations", Data.DeliveryLocations, 1, b => b[0],
                d => "destinazione " + d.deliveryLocationNumber + " del cliente " + d.customerNumber + " (ID " + d.internalID + ")");
        }
        public bool CreateTenderContracts()
        {
            return Send("CreateTenderContracts", "tender-contracts", Data.TenderContracts, 1, b => b[0], t => "contratto " + t.documentNumber + " (ID " + t.internalID + ")");
        }
        public bool CreateSuppliers()
        {
            return Send("CreateSuppliers", "suppliers", Data.Suppliers, 1, b => b[0], s => "fornitore " + s.supplierNumber + " (ID " + s.internalID + ")");
        }
        public bool CreateManualDebtorInvoices()
        {
            foreach (ManualDebtorInvoiceLineType line in Lines(Data.ManualDebtorInvoices, v => v.lines))
            {
                line.dueDate = ForCOM(line.dueDate, line.dueDateForCOM);
            }
            return Send("CreateManualDebtorInvoices", "vouchers", Data.ManualDebtorInvoices, Block, b => new ManualDebtorInvoices { collection = b }, v => "ID " + v.internalID);
        }
        public bool CreateCustomerPayments()
        {
            return Send("CreateCustomerPayments", "vouchers", Data.CustomerPayments, Block, b => new CustomerPayments { collection = b }, v => "ID " + v.internalID);
        }
        public bool CreateSupplierPayments()
        {
            return Send("CreateSupplierPayments", "vouchers", Data.SupplierPayments, Block, b => new SupplierPayments { collection = b }, v => "ID " + v.internalID);
        }
        public bool CreateSupplierInvoices()
        {
            foreach (SupplierInvoiceLineType line in Lines(Data.SupplierInvoices, v => v.lines))
            {
                line.dueDate = ForCOM(line.dueDate, line.dueDateForCOM);
            }
            return Send("CreateSupplierInvoices", "vouchers", Data.SupplierInvoices, Block, b => new SupplierInvoices { collection = b }, v => "ID " + v.internalID);
        }
        public bool CreateFinanceVouchers()
        {
            return Send("CreateFinanceVouchers", "vouchers", Data.FinanceVouchers, Block, b => new FinanceVouchers { collection = b }, v => "ID " + v.internalID);
        }
        public bool CreateOpeningBalances()
        {
            foreach (OpeningBalanceLineType line in Lines(Data.OpeningBalances, v => v.lines))
            {
                line.documentDate = ForCOM(line.documentDate, line.documentDateForCOM);
                line.dueDate = ForCOM(line.dueDate, line.dueDateForCOM);
            }
            return Send("CreateOpeningBalances", "opening-balances", Data.OpeningBalances, Block, b => new OpeningBalances { collection = b }, v => "saldi al " + v.date.ToShortDateString());
        }

        public string GetLog()
        {
            return this.log.ToString();
        }

        /// <summary>
        /// Returns the number the service gives the new unit, 0 when it is refused.
        /// </summary>
        public int AddUnitType(string name)
        {
            JObject reply = Send("AddUnitType", Method.POST, "units", new { name = name });
            return reply == null ? 0 : (int)reply["unitNumber"];
        }
        public bool AddAccount(string name, int accountNumber, string accountType, string debitCredit, int accountCategoryNumber)
        {
            return Send("AddAccount", Method.POST, "accounts", new AccountType
            {
                name = name, accountNumber = accountNumber, accountType = accountType, debitCredit = debitCredit,
                accountCategory = new AccountCategory { accountCategoryNumber = accountCategoryNumber }
            }) != null;
        }
        /// <summary>
        /// A contraAccountNumber of 0 leaves the contra account out.
        /// </summary>
        public bool AddVatAccount(string name, string vatCode, int vatTypeNumber, Double ratePercentage, int vatReportSetupNumber, int accountNumber, int contraAccountNumber)
        {
            return Send("AddVatAccount", Method.POST, "vat-accounts", new VatAccountType
            {
                name = name, vatCode = vatCode, ratePercentage = ratePercentage, vatType = new VatType { vatTypeNumber = vatTypeNumber },
                vatReportSetup = new VatReportSetupType { vatReportSetupNumber = vatReportSetupNumber }, account = new AccountType { accountNumber = accountNumber },
                contraAccount = contraAccountNumber == 0 ? null : new AccountType { accountNumber = contraAccountNumber }
            }) != null;
        }
        public bool AddBankAccount(int paymentBankAccountNumber, int accountNumber, string bankName, int paymentBankNumber, string bankAgreementNumber, string iban, string siaCode, string swiftCode)
        {
            return Send("AddBankAccount", Method.POST, "bank-accounts", new BankAccountsType
            {
                paymentBankAccountNumber = paymentBankAccountNumber, account = new AccountType { accountNumber = accountNumber },
                bank = new BankType { name = bankName, paymentBankNumber = paymentBankNumber },
                bankAgreementNumber = bankAgreementNumber, iban = iban, siaCode = siaCode, swiftCode = swiftCode
            }) != null;
        }
        /// <summary>
        /// The service numbers the new series; an entrySubtypeNumber of 0 leaves the subtype out.
        /// </summary>
        public bool AddNumberSeries(string name, string prefix, bool isOrdered, string entryType, int entrySubtypeNumber)
        {
            return Send("AddNumberSeries", Method.POST, "number-series", new NumberSeriesType
            {
                name = name, prefix = prefix, isOrdered = isOrdered, entryType = entryType,
                entrySubType = entrySubtypeNumber == 0 ? null : new EntrySubType { entrySubtypeNumber = entrySubtypeNumber }
            }) != null;
        }

        private void Log(string operation, string text)
        {
            this.log.AppendLine(DateTime.Now.ToString("HH:mm:ss") + " " + operation + ": " + text);
        }

        private JObject Send(string operation, Method method, string resource, object body)
        {
            string error;
            JObject reply = Execute(Url, grantToken, method, resource, body, out error);
            if (reply == null)
            {
                Log(operation, error);
            }
            return reply;
        }

        /// <summary>
        /// Posts the non-null items in blocks of size (all in one when size is 0), each block as
        /// envelope builds it; a refused block is logged with the labels of its items, and the
        /// rest are still sent.
        /// </summary>
        private bool Send<T>(string operation, string resource, T[] items, int size, Func<List<T>, object> envelope, Func<T, string> label) where T : class
        {
            List<T> all = (items ?? new T[0]).Where(i => i != null).ToList();
            int sent = 0, refused = 0, step = size > 0 ? size : Math.Max(all.Count, 1);
            for (int i = 0; i < all.Count; i += step)
            {
                List<T> block = all.GetRange(i, Math.Min(step, all.Count - i));
                string error;
                if (Execute(Url, grantToken, Method.POST, resource, envelope(block), out error) != null)
                {
                    sent += block.Count;
                }
                else
                {
                    refused += block.Count;
                    Log(operation, string.Join(", ", block.Select(label)) + ": " + error);
                }
            }
            Log(operation, sent + " inviati, " + refused + " rifiutati");
            return refused == 0;
        }

        /// <summary>
        /// One request to the service: the reply's JSON, or null with the reason in error (the
        /// service's {message, errorCode}, or the transport's error).
        /// </summary>
        internal static JObject Execute(string url, string grantToken, Method method, string resource, object body, out string error)
        {
            RestClient client = new RestClient(url);
            RestRequest request = new RestRequest(resource, method);
            request.AddHeader("X-AppSecretToken", Settings.Default.AppSecretToken);
            if (grantToken != null)
            {
                request.AddHeader("X-AgreementGrantToken", grantToken);
            }
            if (body != null)
            {
                request.AddParameter("application/json", JsonConvert.SerializeObject(body), ParameterType.RequestBody);
            }
            IRestResponse response = client.Execute(request);
            JObject reply = null;
            try
            {
                reply = string.IsNullOrEmpty(response.Content) ? new JObject() : JObject.Parse(response.Content);
            }
            catch (JsonException)
            {
            }
            if (response.IsSuccessful && reply != null)
            {
                error = null;
                return reply;
            }
            error = reply != null && reply["message"] != null ? reply["message"] + " (" + reply["errorCode"] + ")"
                : response.ResponseStatus == ResponseStatus.Completed ? "HTTP " + (int)response.StatusCode + " " + response.StatusDescription : response.ErrorMessage;
            return null;
        }

        private static IEnumerable<TLine> Lines<TVoucher, TLine>(TVoucher[] vouchers, Func<TVoucher, TLine[]> lines) where TVoucher : class where TLine : class
        {
            return (vouchers ?? new TVoucher[0]).Where(v => v != null).SelectMany(v => lines(v) ?? new TLine[0]).Where(l => l != null);
        }

        /// <summary>
        /// COM clients can't set a nullable DateTime, so they set the ...ForCOM copy; it is sent in
        /// the nullable field when it holds a date.
        /// </summary>
        private static DateTime? ForCOM(DateTime? date, DateTime forCOM)
        {
            return forCOM == default(DateTime) ? date : forCOM;
        }
    }
}
