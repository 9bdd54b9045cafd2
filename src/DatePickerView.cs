/*
 * Code-behind for a user control that only loads its markup when constructed.
 */
namespace App
{
    using System.Windows;
    using System.Windows.Controls;

    public sealed partial class DatePickerView : UserControl
    {
        public DatePickerView()
        {
            InitializeComponent();
        }
    }
}
