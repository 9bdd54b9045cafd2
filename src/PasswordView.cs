/*
 * Code-behind for a user control that only loads its markup when it is constructed.
 */
namespace App
{
    using System.Windows;
    using System.Windows.Controls;

    public sealed partial class PasswordView : UserControl
    {
        public PasswordView()
        {
            InitializeComponent();
        }
    }
}
