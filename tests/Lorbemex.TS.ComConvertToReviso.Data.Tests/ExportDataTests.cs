using Lorbemex.TS.ComConvertToReviso.Data;
using Xunit;

namespace Lorbemex.TS.ComConvertToReviso.Data.Tests
{
    public class ExportDataTests
    {
        [Fact]
        public void SetAccountigYears_ThenGet_ReturnsTypedArray()
        {
            var data = new ExportData();
            object letti = null;
            data.GetAccountingYears(ref letti);
            Assert.Empty((AccountingYearType[])letti);

            var anno = new AccountingYearType { year = "2024", fromDate = "2024-01-01", toDate = "2024-12-31" };
            data.SetAccountigYears(new object[] { anno, "non un anno" });
            data.GetAccountingYears(ref letti);

            var anni = Assert.IsType<AccountingYearType[]>(letti);
            Assert.Equal(2, anni.Length);
            Assert.Same(anno, anni[0]);
            Assert.Null(anni[1]);
        }
    }
}
