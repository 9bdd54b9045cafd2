// Stand-in for the program's hidden string and number table, which is not part of this source.
// Nothing is decoded here: each value is looked up by its number or name in the program's settings
// (App.config appSettings), and a value that is not set reads as an empty string or 0.
namespace App
{
    using System.Configuration;
    using System.Globalization;

    public static class StringResources
    {
        public static string ReadString(int number)
        {
            return ConfigurationManager.AppSettings[number.ToString(CultureInfo.InvariantCulture)] ?? string.Empty;
        }
    }

    public static class ResourceData
    {
        public static int ReadInt32(int number)
        {
            int.TryParse(StringResources.ReadString(number), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value);
            return value;
        }

        public static double ReadDouble(int number)
        {
            double.TryParse(StringResources.ReadString(number), NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
            return value;
        }
    }

    public static class ResourceNames
    {
        public static string AppName => Read("AppName");
        public static string AppKey => Read("AppKey");
        public static string ServerRoot => Read("ServerRoot");
        public static string ProductCode => Read("ProductCode");
        public static string SettingsPath => Read("SettingsPath");

        private static string Read(string name)
        {
            return ConfigurationManager.AppSettings[name] ?? string.Empty;
        }
    }
}
