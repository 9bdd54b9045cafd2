namespace App
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms.Integration;
    using Microsoft.Win32;
    using Newtonsoft.Json.Linq;

    public static class SharedHolder050
    {
        /// <summary>
        /// The server root, the app key and the path, joined into one address.
        /// </summary>
        public static string Invoke(string root, string key, string path)
        {
            return root + key + path;
        }
    }

    public static class StateHolder109
    {
        public static Dictionary<string, string> Invoke()
        {
            return new Dictionary<string, string>();
        }
    }

    public static class IconCache
    {
        public static void Apply(Dictionary<string, string> headers, string name, string value)
        {
            headers[name] = value;
        }
    }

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

    public static class InstanceHolder1112
    {
        public static Encoding Invoke()
        {
            return Encoding.UTF8;
        }
    }

    public static class SharedHolder089
    {
        public static JObject Invoke(string text)
        {
            return JObject.Parse(text);
        }
    }

    public static class InstanceHolder020
    {
        public static JToken Apply(JObject json, string key)
        {
            return json[key];
        }
    }

    public static class JobScheduler
    {
        public static string Invoke(JToken token)
        {
            return token == null ? string.Empty : token.ToString();
        }
    }

    public static class InstanceHolder1473
    {
        public static void Invoke(MainWindow window)
        {
            window.InitializeComponent();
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

    public static class DefaultMarker
    {
        public static void Apply(System.Windows.Forms.WebBrowser browser, bool suppressed)
        {
            browser.ScriptErrorsSuppressed = suppressed;
        }
    }

    public static class InstanceHolder0604
    {
        public static void Apply(WindowsFormsHost host, System.Windows.Forms.WebBrowser browser)
        {
            host.Child = browser;
        }
    }

    public static class StateHolder039
    {
        public static string Invoke(object[] parts)
        {
            return string.Concat(parts);
        }
    }

    public static class SharedHolder027
    {
        public static string Invoke(string format, object[] args)
        {
            return string.Format(format, args);
        }
    }

    public static class SharedHolder038
    {
        public static string Invoke(object value)
        {
            return Convert.ToString(value);
        }
    }

    public static class StateHolder048
    {
        public static string Invoke(ref int value)
        {
            return value.ToString();
        }
    }

    public static class InstanceHolder0215
    {
        public static byte[] Apply(Encoding encoding, string text)
        {
            return encoding.GetBytes(text);
        }
    }

    public static class InstanceHolder0422
    {
        public static string Invoke(byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }
    }

    public static class EncodingDefaults
    {
        /// <summary>
        /// No encoding given: ToBase64 then uses the program's own.
        /// </summary>
        public static readonly Encoding None = null;
    }

    public static class OAuthClient
    {
        public static void Apply(System.Windows.Forms.WebBrowser browser, string url, string target, byte[] postData, string headers)
        {
            browser.Navigate(url, target, postData, headers);
        }
    }

    public static class StateHolder106
    {
        public static Uri Apply(System.Windows.Forms.WebBrowser browser)
        {
            return browser.Url;
        }
    }

    public static class InstanceHolder054
    {
        public static string Apply(Uri address)
        {
            return address.ToString();
        }
    }

    public static class KeyRotator
    {
        public static bool Apply(string address, string part)
        {
            return address.Contains(part);
        }
    }

    public static class StateHolder022
    {
        public static void Invoke(Window window)
        {
            window.Close();
        }
    }

    public static class InstanceHolder1204
    {
        public static Uri Invoke(string text, UriKind kind)
        {
            return new Uri(text, kind);
        }
    }

    public static class SharedHolder054
    {
        public static void Invoke(object component, Uri resourceLocator)
        {
            Application.LoadComponent(component, resourceLocator);
        }
    }

    public static class ButtonCaster
    {
        public static Button AsButton(object target)
        {
            return (Button)target;
        }
    }

    public static class WindowsFormsHostCaster
    {
        public static WindowsFormsHost AsWindowsFormsHost(object target)
        {
            return (WindowsFormsHost)target;
        }
    }

    public static class BackupScheduler
    {
        public static void Apply(Button button, RoutedEventHandler handler)
        {
            button.Click += handler;
        }
    }
}
