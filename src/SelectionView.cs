/*
 * Code-behind for a user control that loads its markup when constructed and declares a
 * selection-changed handler.
 */
namespace App
{
    using System.Windows;
    using System.Windows.Controls;

    public sealed partial class SelectionView : UserControl
    {
        public SelectionView()
        {
            InitializeComponent();
        }

        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
