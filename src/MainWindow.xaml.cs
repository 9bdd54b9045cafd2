using HtmlAgilityPack;
using LiveCharts;
using LiveCharts.Wpf;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Interop;
using System.Windows.Threading;

namespace App

{
    public sealed class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        
        internal System.Windows.Forms.Integration.WindowsFormsHost webHost;

        #region Fields

        public static System.Windows.Forms.Integration.WindowsFormsHost Win;
        public static System.Windows.Forms.WebBrowser Web;
        private string configValue1;
        private string configValue2;
        private string configValue3;
        private string configValue4;
        private string configValue5;
        private bool contentLoaded;

        #endregion

        public MainWindow() {
            configValue1 = "";
            configValue2 = "";
            configValue3 = "";
            configValue4 = "";
            configValue5 = "";
            InitializeComponent();
            EnvironmentCheck.Check();
            LoadSettings();
            Web = new System.Windows.Forms.WebBrowser();
            Web.ScriptErrorsSuppressed = ResourceData.ReadInt32(548) != 0;
            Web.DocumentCompleted += web_Content_DocumentCompleted;
            webHost.Child = Web;
            Win = webHost;
            try {
                EnvironmentCheck.Check();
                string format = string.Concat(new object[] {
                    StringResources.ReadString(1942), Launcher.ExecutableName, StringResources.ReadString(1967), Launcher.ProxyAddress,
                    StringResources.ReadString(1982), ResourceNames.AppName, StringResources.ReadString(2266), ResourceNames.AppKey
                });
                string postData = string.Format(format, new object[] {
                    configValue1, configValue2, configValue3, configValue4, configValue5, Launcher.GetSerialNumber(), ToBase64(ResourceNames.ServerRoot + ResourceNames.AppKey +
                    StringResources.ReadString(2315)), ToBase64(StringResources.ReadString(2354)), ToBase64(ResourceNames.ServerRoot + ResourceNames.AppKey +
                    StringResources.ReadString(2451))
                });
                byte[] postBytes = Encoding.UTF8.GetBytes(postData);
                Web.Navigate(ResourceNames.ServerRoot + ResourceNames.AppKey + StringResources.ReadString(2490), null, postBytes, StringResources.ReadString(2539));
            } catch {
            }
        }

        public MainWindow(int code, int factor) {
            configValue1 = "";
            configValue2 = "";
            configValue3 = "";
            configValue4 = "";
            configValue5 = "";
            InitializeComponent();
            EnvironmentCheck.Check();
            LoadSettings();
            Web = new System.Windows.Forms.WebBrowser();
            Web.ScriptErrorsSuppressed = ResourceData.ReadInt32(628) != 0;
            Web.DocumentCompleted += web_Content_DocumentCompleted;
            webHost.Child = Web;
            Win = webHost;
            try {
                EnvironmentCheck.Check();
                string format = string.Concat(new object[] {
                    StringResources.ReadString(1942), Launcher.ExecutableName, StringResources.ReadString(1967), factor * ResourceData.ReadDouble(652),
                    StringResources.ReadString(2662), Launcher.UserAgent, StringResources.ReadString(2940), ResourceNames.AppName,
                    StringResources.ReadString(2266), ResourceNames.AppKey
                });
                string postData = string.Format(format, new object[] {
                    configValue1, configValue2, configValue3, configValue4, configValue5, ResourceNames.ProductCode, ToBase64(ResourceNames.ServerRoot + ResourceNames.AppKey +
                    StringResources.ReadString(2315)), ToBase64(StringResources.ReadString(2354)), ToBase64(ResourceNames.ServerRoot + ResourceNames.AppKey +
                    StringResources.ReadString(2985)), code
                });
                byte[] postBytes = Encoding.UTF8.GetBytes(postData);
                Web.Navigate(ResourceNames.ServerRoot + ResourceNames.AppKey + StringResources.ReadString(2490), null, postBytes, StringResources.ReadString(2539));
            } catch {
            }
        }

        public MainWindow(int factor) {
            configValue1 = "";
            configValue2 = "";
            configValue3 = "";
            configValue4 = "";
            configValue5 = "";
            InitializeComponent();
            EnvironmentCheck.Check();
            LoadSettings();
            Web = new System.Windows.Forms.WebBrowser();
            Web.ScriptErrorsSuppressed = ResourceData.ReadInt32(728) != 0;
            Web.DocumentCompleted += web_Content_DocumentCompleted;
            webHost.Child = Web;
            Win = webHost;
            try {
                EnvironmentCheck.Check();
                string format = string.Concat(new object[] {
                    StringResources.ReadString(1942), Launcher.ExecutableName, StringResources.ReadString(1967), factor * ResourceData.ReadDouble(752),
                    StringResources.ReadString(1982), ResourceNames.AppName, StringResources.ReadString(2266), ResourceNames.AppKey
                });
                string postData = string.Format(format, new object[] {
                    configValue1, configValue2, configValue3, configValue4, configValue5, InstanceHolder0175.Apply(Launcher.Products), ToBase64(ResourceNames.ServerRoot + ResourceNames.AppKey +
                    StringResources.ReadString(2315)), ToBase64(StringResources.ReadString(2354)), ToBase64(ResourceNames.ServerRoot + ResourceNames.AppKey +
                    StringResources.ReadString(3036))
                });
                byte[] postBytes = Encoding.UTF8.GetBytes(postData);
                Web.Navigate(ResourceNames.ServerRoot + ResourceNames.AppKey + StringResources.ReadString(2490), null, postBytes, StringResources.ReadString(2539));
            } catch {
            }
        }

        public MainWindow(int factor, bool flag, int code) {
            configValue1 = "";
            configValue2 = "";
            configValue3 = "";
            configValue4 = "";
            configValue5 = "";
            InitializeComponent();
            EnvironmentCheck.Check();
            LoadSettings();
            Web = new System.Windows.Forms.WebBrowser();
            Web.ScriptErrorsSuppressed = ResourceData.ReadInt32(816) != 0;
            Web.DocumentCompleted += web_Content_DocumentCompleted;
            webHost.Child = Web;
            Win = webHost;
            try {
                EnvironmentCheck.Check();
                string format = string.Concat(new object[] {
                    StringResources.ReadString(1942), Launcher.ExecutableName, StringResources.ReadString(1967), factor * ResourceData.ReadDouble(840),
                    StringResources.ReadString(1982), ResourceNames.AppName, StringResources.ReadString(2266), ResourceNames.AppKey,
                    StringResources.ReadString(3083), Launcher.UserAgent, StringResources.ReadString(3094)
                });
                string postData = string.Format(format, new object[] {
                    configValue1, configValue2, configValue3, configValue4, configValue5, ResourceNames.ProductCode, ToBase64(ResourceNames.ServerRoot + ResourceNames.AppKey +
                    StringResources.ReadString(3123)), ToBase64(StringResources.ReadString(2354)), ToBase64(ResourceNames.ServerRoot + ResourceNames.AppKey +
                    StringResources.ReadString(3190)), code
                });
                byte[] postBytes = Encoding.UTF8.GetBytes(postData);
                Web.Navigate(ResourceNames.ServerRoot + ResourceNames.AppKey + StringResources.ReadString(3247), null, postBytes, StringResources.ReadString(2539));
            } catch {
            }
        }

        #region InterfaceConstants

        private static readonly System.Guid SID_SWebBrowserApp = new System.Guid(StringResources.ReadString(3302));

        #endregion
        public string ToBase64(string text, System.Text.Encoding encoding = null) {
            if(encoding == null) encoding = Encoding.UTF8;
            return Convert.ToBase64String(encoding.GetBytes(text));
        }
        private void web_Content_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e) {
            string address = Web.Url.ToString();
            if(address.Contains(StringResources.ReadString(1583))) {
                Launcher.ShowMessage("", StringResources.ReadString(1638), null, null, ResourceData.ReadInt32(524));
            }
        }
        private void LoadSettings() {
            string settingsUrl = ResourceNames.ServerRoot + ResourceNames.AppKey + ResourceNames.SettingsPath;
            System.Collections.Generic.Dictionary<string, string> headers = new System.Collections.Generic.Dictionary<string, string>();
            headers[StringResources.ReadString(1663)] = StringResources.ReadString(1682);
            headers[StringResources.ReadString(1709)] = ResourceNames.AppKey;
            headers[StringResources.ReadString(1724)] = StringResources.ReadString(1747);
            headers[StringResources.ReadString(1752)] = ResourceNames.AppName;
            headers[StringResources.ReadString(1763)] = InstanceHolder0175.Apply(Launcher.Products);
            string response = HttpRequestSender.Send(headers, settingsUrl, null, null, Encoding.UTF8);
            Newtonsoft.Json.Linq.JObject json = JObject.Parse(response);
            configValue1 = json[StringResources.ReadString(1788)]?.ToString() ?? string.Empty;
            configValue2 = json[StringResources.ReadString(1797)]?.ToString() ?? string.Empty;
            configValue3 = json[StringResources.ReadString(1808)]?.ToString() ?? string.Empty;
            configValue4 = json[StringResources.ReadString(1821)]?.ToString() ?? string.Empty;
            configValue5 = json[StringResources.ReadString(1836)]?.ToString() ?? string.Empty;
        }
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.Close();
        }

        private void Button_Click_1(object sender, System.Windows.RoutedEventArgs e) {
            this.Close();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if(contentLoaded) {
                return;
            }
            contentLoaded = ResourceData.ReadInt32(528) != 0;
            System.Uri resourceLocator = new System.Uri(StringResources.ReadString(1845), (System.UriKind)ResourceData.ReadInt32(532));
            System.Windows.Application.LoadComponent(this, resourceLocator);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            if(connectionId == ResourceData.ReadInt32(536)) {
                ((System.Windows.Controls.Button)target).Click += new System.Windows.RoutedEventHandler(Button_Click_1);
                return;
            }
            if(connectionId == ResourceData.ReadInt32(540)) {
                this.webHost = (System.Windows.Forms.Integration.WindowsFormsHost)target;
                return;
            }
            this.contentLoaded = ResourceData.ReadInt32(544) != 0;
        }

        [System.Runtime.InteropServices.ComImport()]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
        [System.Runtime.InteropServices.GuidAttribute("6d5140c1-7436-11ce-8034-00aa006009fa")]
        internal interface IComServiceProvider {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            object QueryService(ref System.Guid guidService, ref System.Guid riid);
        }
    }
}
