/*
 * Code-behind for a user control that only loads its markup.
 */
namespace App
{
    using System.Windows;
    using System.Windows.Controls;

    public sealed partial class EmptyView : UserControl
    {
        public EmptyView()
        {
            InitializeComponent();
        }
    }
}
