/*
 * Fills ItemList from AppState.Actors, each shown by name through Actor.ToString.
 */
namespace App.Resources
{
    using System.Windows.Controls;

    /// <summary>
    /// Lists the loaded characters (AppState.Actors).
    /// </summary>
    public sealed partial class HudPanel : UserControl
    {
        public HudPanel()
        {
            InitializeComponent();
        }

        internal void Clear()
        {
            this.ItemList.Items.Clear();
        }

        internal void Load()
        {
            foreach (var item in AppState.Actors)
            {
                this.ItemList.Items.Add(item);
            }
        }

        internal void Refresh()
        {
            // Emptying first keeps a second Load from listing the same actors twice, so the list
            // matches AppState.Actors as it is now.
            Clear();
            Load();
        }
    }
}
