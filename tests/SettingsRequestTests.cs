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
                    byte[] body = Encoding.UTF8.GetBytes("{\"first\":\"값\",\"number\":5}");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                    return context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + header;
                });

                Dictionary<string, string> headers = StateHolder109.Invoke();
                IconCache.Apply(headers, "X-App", InstanceHolder0175.Apply(Launcher.Products) + "none");
                string response = HttpRequestSender.Send(headers, SharedHolder050.Invoke(root, "key/", "settings"), null, null, InstanceHolder1112.Invoke());
                Newtonsoft.Json.Linq.JObject json = SharedHolder089.Invoke(response);

                Assert.Equal("GET /key/settings none", await served);
                Assert.Equal("값", JobScheduler.Invoke(InstanceHolder020.Apply(json, "first")));
                Assert.Equal("5", JobScheduler.Invoke(InstanceHolder020.Apply(json, "number")));
                Assert.Equal(string.Empty, JobScheduler.Invoke(InstanceHolder020.Apply(json, "missing")));
            }
        }
    }
}
