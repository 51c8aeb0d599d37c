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
        public bool IsTyping { get; set; }
        public int CharacterIndex { get; set; }
        public bool IsFadingIn { get; set; }
        public bool IsFadingOut { get; set; }
        /// <summary>
        /// Whether the character panel is slid in; shared, as MainWindow has one panel.
        /// </summary>
        public static bool IsDisplayed { get; set; }
    }
}
