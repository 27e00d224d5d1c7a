using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Lorbemex.Rss.Client;
using Xunit;

namespace Lorbemex.Rss.Client.Tests
{
    public class ChannelTests
    {
        const string Feed = @"<?xml version=""1.0"" encoding=""utf-8""?>
<rss version=""2.0""><channel><title>Novità Lorbemex</title><link>http://localhost/</link><description>Notizie</description>
<item><title>Primo</title><link>http://localhost/1</link><guid>1</guid><description>uno</description></item>
<item><title>Secondo</title><link>http://localhost/2</link><guid>2</guid><description>due</description></item>
<item><title>Terzo</title><link>http://localhost/3</link><guid>3</guid><description>tre</description></item>
</channel></rss>";

        // Un feed servito una volta sola da un server HTTP/1.0 minimo sul loopback.
        static string Serve(string body)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                {
                    var buffer = new byte[8192];
                    stream.Read(buffer, 0, buffer.Length);
                    var bytes = Encoding.UTF8.GetBytes(body);
                    var head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: application/rss+xml\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(bytes, 0, bytes.Length);
                }
                listener.Stop();
            });
            return "http://127.0.0.1:" + port + "/feed.xml";
        }

        [Fact]
        public void Update_LeggeIlFeedEApplicaMaxItems()
        {
            var channel = new Channel(2);
            channel.Update(Serve(Feed));

            Assert.Null(channel.LastException);
            Assert.Equal("Novità Lorbemex", channel.Title);
            Assert.Equal(2, channel.Items.Count);
        }

        [Fact]
        public void Update_ImmagineDelCanaleEDescrizioneVuota_TitoloDelCanaleETutteLeVoci()
        {
            var channel = new Channel(0);
            channel.Update(Serve(@"<?xml version=""1.0"" encoding=""utf-8""?>
<rss version=""2.0""><channel><title>Novità Lorbemex</title><link>http://localhost/</link><description>Notizie</description>
<image><url>http://localhost/logo.png</url><title>Logo</title><link>http://localhost/logo</link></image>
<item><title>Primo</title><link>http://localhost/1</link><description/><guid>1</guid></item>
<item><title>Secondo</title><link>http://localhost/2</link><guid>2</guid><description>due</description></item>
</channel></rss>"));

            Assert.Null(channel.LastException);
            Assert.Equal("Novità Lorbemex", channel.Title);
            Assert.Equal(2, channel.Items.Count);
        }

        [Fact]
        public void Update_FeedMalformato_ImpostaLastException()
        {
            var channel = new Channel(0);
            channel.Update(Serve("<rss><channel><title>rotto"));

            Assert.NotNull(channel.LastException);
        }
    }
}
