/*
 * Control whose code-behind only loads its XAML layout and adds no state or handlers.
 */
namespace App.Resources
{
    using System.Windows.Controls;

    /// <summary>
    /// HypnosisWindow.xaml 的交互逻辑
    /// </summary>
    public sealed partial class FrameGalleryControl : UserControl
    {
        public FrameGalleryControl()
        {
            InitializeComponent();
        }
    }
}
