/*
 * Code-behind for a user control that only loads its markup through InitializeComponent when
 * constructed.
 */
namespace App
{
    using System.Windows;
    using System.Windows.Controls;

    public sealed partial class ButtonView : UserControl
    {
        public ButtonView()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
