/*
 * Control with no behaviour of its own beyond loading its XAML layout.
 */
namespace App.Resources
{
    using System.Windows.Controls;

    /// <summary>
    /// ExitView.xaml 的交互逻辑
    /// </summary>
    public sealed partial class LoadingControl : UserControl
    {
        public LoadingControl()
        {
            InitializeComponent();
        }
    }
}
