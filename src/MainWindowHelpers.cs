namespace App
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Text;
    using Microsoft.Win32;

    public static class InstanceHolder0175
    {
        public static string Apply(string[] products)
        {
            return string.Join(",", products);
        }
    }

    public static class HttpRequestSender
    {
        /// <summary>
        /// GET when postData is null, POST otherwise; the body is decoded with the encoding.
        /// </summary>
        public static string Send(Dictionary<string, string> headers, string url, string postData, CookieContainer cookies, Encoding encoding)
        {
            using (CookieWebClient client = new CookieWebClient(cookies))
            {
                client.Encoding = encoding;
                foreach (KeyValuePair<string, string> header in headers)
                {
                    client.Headers[header.Key] = header.Value;
                }
                return postData == null ? client.DownloadString(url) : client.UploadString(url, postData);
            }
        }

        private sealed class CookieWebClient : WebClient
        {
            private readonly CookieContainer cookies;

            public CookieWebClient(CookieContainer cookies)
            {
                this.cookies = cookies;
            }

            protected override WebRequest GetWebRequest(Uri address)
            {
                WebRequest request = base.GetWebRequest(address);
                if (cookies != null && request is HttpWebRequest httpRequest)
                {
                    httpRequest.CookieContainer = cookies;
                }
                return request;
            }
        }
    }

    public static class EnvironmentCheck
    {
        /// <summary>
        /// Has the hosted WebBrowser of this executable render as Internet Explorer 11 rather than
        /// in IE7 mode. Writing the same value again changes nothing.
        /// </summary>
        public static void Check()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
            {
                key.SetValue(Launcher.ExecutableName, 11001, RegistryValueKind.DWord);
            }
        }
    }
}
