/*
 * Code-behind for a user control that only loads its markup on construction.
 */
namespace App
{
    using System.Windows;
    using System.Windows.Controls;

    public sealed partial class ProgressView : UserControl
    {
        public ProgressView()
        {
            InitializeComponent();
        }
    }
}
