namespace App
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public sealed partial class RegisterView : UserControl
    {
        public RegisterView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the view model's command named by the field's Tag and the event, such as
        /// IdFocusCommand or IdLostFocusCommand; a field without such a command does nothing.
        /// </summary>
        private void Field_FocusChanged(object sender, RoutedEventArgs e)
        {
            string name = ((FrameworkElement)sender).Tag + (e.RoutedEvent == GotFocusEvent ? "FocusCommand" : "LostFocusCommand");
            (DataContext.GetType().GetProperty(name)?.GetValue(DataContext) as ICommand)?.Execute(null);
        }
    }
}
