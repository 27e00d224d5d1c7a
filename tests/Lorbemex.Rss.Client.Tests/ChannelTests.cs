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

        static string Serve(string body, int status = 200)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string prefix = "http://127.0.0.1:" + port + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(() =>
            {
                var ctx = listener.GetContext();
                var bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/rss+xml";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
                listener.Stop();
            });
            return prefix + "feed.xml";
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
        public void Update_FeedMalformato_ImpostaLastException()
        {
            var channel = new Channel(0);
            channel.Update(Serve("<rss><channel><title>rotto"));

            Assert.NotNull(channel.LastException);
        }
    }
}
