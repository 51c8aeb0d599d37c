namespace App.Resources
{
    using System.Windows.Controls;

    /// <summary>
    /// BootWindow.xaml 的交互逻辑
    /// </summary>
    public sealed partial class TypewriterControl : UserControl
    {
        public TypewriterControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// These auto-properties hold no logic; this class neither reads nor writes them.
        /// </summary>
        public bool isAnimating { get; set; }
        public int CurrentChar { get; set; }
        public bool isFadingIn { get; set; }
        public bool isFadingOut { get; set; }
    }
}
