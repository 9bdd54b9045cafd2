namespace App.Tests
{
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading.Tasks;
    using Xunit;

    public class SettingsRequestTests
    {
        [Fact]
        public async Task SettingsRequestSendsHeadersAndReadsTheJson()
        {
            TcpListener port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            string root = "http://127.0.0.1:" + ((IPEndPoint)port.LocalEndpoint).Port + "/";
            port.Stop();
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(root);
                listener.Start();
                Task<string> served = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    string header = context.Request.Headers["X-App"];
                    byte[] body = Encoding.UTF8.GetBytes("{\"first\":\"값\"}");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                    return context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + header;
                });

                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers["X-App"] = InstanceHolder0175.Apply(Launcher.Products) + "none";
                string response = HttpRequestSender.Send(headers, root + "key/settings", null, null, Encoding.UTF8);

                Assert.Equal("GET /key/settings none", await served);
                Assert.Equal("값", Newtonsoft.Json.Linq.JObject.Parse(response)["first"].ToString());
            }
        }
    }
}
