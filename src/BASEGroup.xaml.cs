/*
 * Fills a list box with the Options of one dialogue in AppState.SaveData.Dialogues, picked by
 * index; until PopulateList runs, the list stays empty.
 */
namespace App.Resources
{
    using System.Windows.Controls;

    /// <summary>
    /// BASEGroup.xaml 的交互逻辑
    /// </summary>
    public sealed partial class ItemListControl : UserControl
    {
        public ItemListControl()
        {
            InitializeComponent();
        }

        internal void PopulateList(int _currentChapter = 0)
        {
            // With no dialogues the old items stay and nothing is cleared; the index is not
            // bounds-checked.
            if (AppState.SaveData.Dialogues.Count > 0)
            {
                this.ItemList.Items.Clear();
                foreach (var item in AppState.SaveData.Dialogues[_currentChapter].Options)
                {
                    this.ItemList.Items.Add(item);
                }
            }
        }
    }
}
