using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Lorbemex.Rss.Client.Tests
{
    public class TerzaLetturaTests
    {
        [Fact]
        public void Update_TreLettureDelloStessoFeed_NessunaAttende()
        {
            // Lo stesso feed sullo stesso host a ogni richiesta, come l'aggiornamento delle notizie.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() =>
            {
                while (true)
                {
                    var stream = listener.AcceptTcpClient().GetStream();
                    Task.Run(() =>
                    {
                        // Connessione tenuta aperta (keep-alive): una risposta per ogni richiesta.
                        while (stream.Read(new byte[8192], 0, 8192) > 0)
                        {
                            var corpo = Encoding.UTF8.GetBytes("<rss version=\"2.0\"><channel><title>Notizie</title><item><title>Uno</title><guid>1</guid></item></channel></rss>\n");
                            var testa = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/rss+xml\r\nContent-Length: " + corpo.Length + "\r\n\r\n");
                            stream.Write(testa, 0, testa.Length);
                            stream.Write(corpo, 0, corpo.Length);
                        }
                    });
                }
            });
            string url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/feed.xml";

            var letture = Task.Run(() =>
            {
                for (int i = 0; i < 3; i++)
                {
                    var channel = new Channel(0);
                    channel.Update(url);
                    Assert.Null(channel.LastException);
                    Assert.Equal("Notizie", channel.Title);
                }
            });
            Assert.True(letture.Wait(20000), "la terza lettura attende una connessione libera");
            listener.Stop();
        }
    }
}
