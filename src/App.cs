namespace App
{
    using System.Windows;

    /// <summary>
    /// The WPF application of App.xaml; a class named App would hide the namespace App from the
    /// code that the markup compiler writes.
    /// </summary>
    public sealed partial class MainApplication : Application
    {
        /// <summary>
        /// Shows the main window over the navigator and its screens.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            App.MainWindow window = new App.MainWindow();
            window.DataContext = new ScreenNavigator();
            window.Show();
        }
    }
}
