using System;
using System.Linq;
using Lorbemex.TS.ComConvertToReviso.Data;
using Xunit;

namespace Lorbemex.TS.ComConvertToReviso.Tests
{
    /// <summary>
    /// The conversion as its COM client drives it, against the Reviso stand-in.
    /// </summary>
    public class ConversionTests
    {
        static Conversion Iscritta()
        {
            var conversion = new Conversion { SendContractToReviso = true };
            conversion.Data.Signup.CompanyName = "Officine Meccaniche Brianza S.r.l.";
            conversion.Data.Signup.VATNumber = "04815230158";
            conversion.Data.Signup.User = "mrossi";
            Assert.True(conversion.Signup(), conversion.GetLog());
            return conversion;
        }

        [Fact]
        public void Signup_ThenLogin_WithTheAgreementCredentials()
        {
            Conversion iscritta = Iscritta();
            Assert.NotEqual(0, iscritta.IdPdI);
            Assert.EndsWith("/agreements/" + iscritta.Agreement + "/contract", iscritta.ContractPath);

            var conversion = new Conversion();
            Assert.False(conversion.Login(iscritta.Agreement, iscritta.UserName, "sbagliata"));
            Assert.Contains("LoginFailed", conversion.GetLog());
            Assert.True(conversion.Login(iscritta.Agreement, iscritta.UserName, iscritta.Password), conversion.GetLog());
            Assert.Equal(iscritta.Agreement, conversion.Agreement);
        }

        [Fact]
        public void CreateCustomers_LogsTheRefusedOne_AndSendsTheOthers()
        {
            Conversion conversion = Iscritta();
            conversion.Data.SetCustomers(new object[]
            {
                new CustomerType { customerNumber = 101, name = "Ceramiche Val Tidone S.p.A.", internalID = 1 },
                new CustomerType { customerNumber = 101, name = "Doppione", internalID = 2 },
                new CustomerType { customerNumber = 102, name = "Rossi Mario", internalID = 3 },
            });

            Assert.False(conversion.CreateCustomers());
            string log = conversion.GetLog();
            Assert.Contains("cliente 101 (ID 2): customers: customerNumber 101 già presente (DuplicateKey)", log);
            Assert.Contains("2 inviati, 1 rifiutati", log);
        }

        [Fact]
        public void AddUnitType_GivesTheUnitNumber_OnlyAfterSignupOrLogin()
        {
            Assert.True(Iscritta().AddUnitType("pz") > 0);

            var conversion = new Conversion();
            Assert.Equal(0, conversion.AddUnitType("pz"));
            Assert.Contains("AgreementGrantTokenInvalid", conversion.GetLog());
        }

        [Fact]
        public void GetPaymentTerms_ReadsTheServiceTable()
        {
            PaymentTermsType trenta = new Conversion().GetPaymentTerms().Single(t => t.paymentTermsNumber == 2);
            Assert.Equal("30 giorni data fattura", trenta.name);
            Assert.Equal(30, trenta.daysOfCredit);
        }
    }
}
