/*
 * Fills a list box with one of four entry lists of an actor in AppState.Actors, picked by index.
 * The control's Tag string decides which list is shown.
 */
namespace App.Resources
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>
    /// BaseDetail.xaml 的交互逻辑
    /// </summary>
    public sealed partial class FilterListControl : UserControl
    {
        internal int offset = 0;

        public FilterListControl()
        {
            InitializeComponent();

            this.ItemList.Items.Clear();
        }

        internal void PopulateFiltered(int _currentChapter)
        {
            this.ItemList.Items.Clear();
            // A null, non-string or unknown Tag falls to default and shows Items, the same list as
            // the 装备 case.
            switch (this.Tag as string)
            {
                case "装备":
                    FillList(this.ItemList, AppState.Actors[_currentChapter].Items);
                    break;
                case "技能":
                    FillList(this.ItemList, AppState.Actors[_currentChapter].Skills);
                    break;
                case "法术":
                    FillList(this.ItemList, AppState.Actors[_currentChapter].Abilities);
                    break;
                case "状态":
                    FillList(this.ItemList, AppState.Actors[_currentChapter].Statuses);
                    break;
                default:
                    FillList(this.ItemList, AppState.Actors[_currentChapter].Items);
                    break;
            }
        }

        private void FillList(ListBox list, List<ItemEntry> entries)
        {
            // Clearing here as well means FillList replaces rather than appends when called by
            // itself.
            list.Items.Clear();
            foreach (var item in entries)
            {
                list.Items.Add(item);
            }
        }
    }
}
