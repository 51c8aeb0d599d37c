namespace App.Resources
{
    using System.Windows.Controls;

    /// <summary>
    /// BASESolo.xaml 的交互逻辑
    /// </summary>
    public sealed partial class WrapListControl : UserControl
    {
        internal int baseOffset = 0;

        public WrapListControl()
        {
            InitializeComponent();

            this.ItemList.Items.Clear();
        }

        /// <summary>
        /// Clears first, then fills from one page's Items; _currentChapter indexes
        /// AppState.Actors without a bounds check.
        /// </summary>
        internal void PopulateList(int _currentChapter)
        {
            this.ItemList.Items.Clear();
            foreach (var item in AppState.Actors[_currentChapter].Items)
            {
                this.ItemList.Items.Add(item);
            }
        }
    }
}
