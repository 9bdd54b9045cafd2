namespace App
{
    using System.Windows;

    public static class InstanceHolder1172
    {
        public static string Invoke(string id, string suffix)
        {
            return id + suffix;
        }
    }

    public static class StateHolder063
    {
        public static void Invoke(LoginViewModel viewModel, string value)
        {
            viewModel.userId = value;
        }
    }

    public static class HeaderDefaults
    {
        /// <summary>
        /// A new header for each document, so no two documents share one.
        /// </summary>
        public static PageHeader Default => new PageHeader();
    }

    public static class InstanceHolder093
    {
        public static void Invoke(string text)
        {
            MessageBox.Show(text);
        }
    }
}
