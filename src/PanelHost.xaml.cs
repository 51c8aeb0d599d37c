namespace App.Resources
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// The window's control panel: indicators, the menu button and the toolbar menu, which
    /// MainWindow wires and shows once the intro ends.
    /// </summary>
    public sealed partial class PanelHost : UserControl
    {
        public PanelHost()
        {
            InitializeComponent();
        }

        private void menuButton_Click(object sender, RoutedEventArgs e)
        {
            this.menu.Visibility = this.menu.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
