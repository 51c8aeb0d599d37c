/*
 * Its constructor loads the XAML, then creates a HomeInitializer and keeps no reference to it.
 */
namespace App.Resources
{
    using System.Windows.Controls;

    /// <summary>
    /// BaseFile.xaml 的交互逻辑
    /// </summary>
    public sealed partial class HomeControl : UserControl
    {
        public HomeControl()
        {
            InitializeComponent();

            new HomeInitializer();
        }
    }
}
