namespace App
{
    using System.Windows.Controls;

    public sealed partial class LoginView : UserControl
    {
        public LoginView()
        {
            InitializeComponent();
        }
    }
}
