namespace App
{
    using System;
    using System.Diagnostics;
    using System.Management;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows;

    public static class Launcher
    {
        public enum IconType
        {
            User
        }

        /// <summary>
        /// The products this copy is licensed for. Nothing in this source adds one.
        /// </summary>
        public static string[] Products { get; } = new string[0];

        /// <summary>
        /// The answer to the last ShowConfirm: true when the user chose Yes.
        /// </summary>
        public static bool Confirmed { get; private set; }

        public static string ExecutableName => Process.GetCurrentProcess().MainModule.ModuleName;

        /// <summary>
        /// The system proxy for the program's server; the server itself when no proxy is set.
        /// </summary>
        public static Uri ProxyAddress => WebRequest.GetSystemWebProxy().GetProxy(new Uri(ResourceNames.ServerRoot));

        /// <summary>
        /// The user agent that the hosted WebBrowser sends.
        /// </summary>
        public static string UserAgent
        {
            get
            {
                StringBuilder text = new StringBuilder(512);
                int size = text.Capacity;
                ObtainUserAgentString(0, text, ref size);
                return text.ToString();
            }
        }

        public static string GetSerialNumber()
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BIOS"))
            {
                foreach (ManagementBaseObject bios in searcher.Get())
                {
                    return Convert.ToString(bios["SerialNumber"]);
                }
            }
            return string.Empty;
        }

        public static void Show(string title, string text, object buttons, object owner, IconType icon)
        {
            MessageBox.Show(text, title ?? string.Empty, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        public static void ShowConfirm(string title, string text, object buttons, Window owner)
        {
            Confirmed = MessageBox.Show(owner, text, title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        public static void ShowMessage(string title, string text, object buttons, object owner, int icon)
        {
            MessageBox.Show(text, title, MessageBoxButton.OK, (MessageBoxImage)icon);
        }

        /// <summary>
        /// Shows the guidance that NoticeWindow hands on before it closes.
        /// </summary>
        public static void ShowGuidance(string text)
        {
            MessageBox.Show(text);
        }

        [DllImport("urlmon.dll", CharSet = CharSet.Ansi)]
        private static extern int ObtainUserAgentString(int option, StringBuilder userAgent, ref int size);
    }
}
