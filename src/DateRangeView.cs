/*
 * Code-behind for a user control that loads its markup during construction and nothing more.
 */
namespace App
{
    using System.Windows;
    using System.Windows.Controls;

    public sealed partial class DateRangeView : UserControl
    {
        public DateRangeView()
        {
            InitializeComponent();
        }
    }
}
