/*
 * Fills ItemList from AppState.SaveData.Dialogues, each shown by name through Dialogue.ToString.
 */
namespace App.Resources
{
    using System.Windows.Controls;

    /// <summary>
    /// Lists the loaded dialogues (AppState.SaveData.Dialogues).
    /// </summary>
    public sealed partial class OverlayPanel : UserControl
    {
        public OverlayPanel()
        {
            InitializeComponent();
        }

        internal void Clear()
        {
            this.ItemList.Items.Clear();
        }

        internal void Load()
        {
            foreach (var item in AppState.SaveData.Dialogues)
            {
                this.ItemList.Items.Add(item);
            }
        }

        internal void Refresh()
        {
            // Emptying first keeps a repeated Load from listing the dialogues twice, so after a
            // new load the list shows the current SaveData's dialogues.
            Clear();
            Load();
        }
    }
}
