using System.Threading.Tasks;
using Xunit;

namespace Lorbemex.OBRAZO.TsInterfaceWrapper.Tests
{
    public class TsInterfaceWrapperTests
    {
        [Fact]
        public async Task SendMessage_AndAsync_AreAcceptedByTheService()
        {
            var client = new Lorbemex.Obrazo.TsInterfaceWrapper.TsInterfaceWrapper("https://127.0.0.1:8443/tsinterface");

            Assert.StartsWith("OK TS", client.SendMessage("<testa/>", "<corpo/>", "mac"));
            Assert.StartsWith("OK TS", await client.SendMessageAsync("<testa/>", "<corpo/>", "mac"));
        }
    }
}
