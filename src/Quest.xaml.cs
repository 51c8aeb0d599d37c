/*
 * List control showing the entries of AppState.SaveData.Quests, plus a Combo property that holds
 * the Quest enum's member names as strings.
 */
namespace App.Resources
{
    using JörmungandrV4.Types;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Controls;

    /// <summary>
    /// Quest.xaml 的交互逻辑
    /// </summary>
    public sealed partial class ComboListControl : UserControl
    {
        /// <summary>
        /// GetEnumNames returns names ordered by their underlying values, so list position follows
        /// the enum's numeric order.
        /// </summary>
        private List<string> _Combo = typeof(Quest).GetEnumNames().ToList();

        public ComboListControl()
        {
            InitializeComponent();
            // Clearing first drops any items declared in the XAML before the quests are added.
            this.ItemList.Items.Clear();
            foreach (var item in AppState.SaveData.Quests)
            {
                this.ItemList.Items.Add(item);
            }

        }

        public List<string> Combo
        {
            get
            {
                return _Combo;
            }

            set
            {
                _Combo = value;
            }
        }

        /// <summary>
        /// Rebuilds from AppState.SaveData.Quests; the list does not follow later changes on its
        /// own.
        /// </summary>
        internal void Refresh()
        {
            this.ItemList.Items.Clear();
            foreach (var item in AppState.SaveData.Quests)
            {
                this.ItemList.Items.Add(item);
            }
        }
    }
}
