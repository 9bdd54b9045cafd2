/*
 * Code-behind for a user control whose constructor just loads its markup.
 */
namespace App
{
    using System.Windows;
    using System.Windows.Controls;

    public sealed partial class HeaderView : UserControl
    {
        public HeaderView()
        {
            InitializeComponent();
        }
    }
}
