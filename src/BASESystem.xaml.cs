/*
 * A combo box of fixed labels that switches the IsEnabled flag on options in
 * AppState.SaveData.Dialogues. The constructor adds eleven labels. A selection is matched by a
 * string switch and sent to one of two whiteSet overloads. The bool overload sets every option of
 * every dialogue, and the int overload turns off the options of one dialogue picked by index.
 */
namespace App.Resources
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    /// <summary>
    /// BASESystem.xaml 的交互逻辑
    /// </summary>
    public sealed partial class SettingsControl : UserControl
    {
        private List<string> prologueList = new List<string>();
        public SettingsControl()
        {
            InitializeComponent();

            // Each label must match a case string in btData_SelectionChanged exactly, or selecting
            // it falls to default and does nothing.
            this.ModeSelector.Items.Add("★ Global");
            this.ModeSelector.Items.Add("Jörmungandr");
            this.ModeSelector.Items.Add("Zal");
            this.ModeSelector.Items.Add("Surtr");
            this.ModeSelector.Items.Add("Kara-Turr Arcoverde");
            this.ModeSelector.Items.Add("Gong Xuan");
            this.ModeSelector.Items.Add("Rani");
            this.ModeSelector.Items.Add("Ereshkigal");
            this.ModeSelector.Items.Add("Roland");
            this.ModeSelector.Items.Add("Mechanical Eye Jörmungandr");
            this.ModeSelector.Items.Add("Cardia Caster");

        }

        private void btData_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var btn = sender as ComboBox;
            // A cleared selection gives a null SelectedItem, which also lands in default.
            switch (btn.SelectedItem as string)
            {
                case "★ Global":
                    // True enables every option of every dialogue; the next label passes false to
                    // disable them all.
                    whiteSet(true);
                    break;
                case "Jörmungandr":
                    whiteSet(false);
                    break;
                case "Zal":
                    // From here each label passes its list position minus two as the dialogue
                    // index, e.g. Zal, the third label, gives 0 and Cardia Caster, the eleventh,
                    // gives 8.
                    whiteSet(0);
                    break;
                case "Surtr":
                    whiteSet(1);
                    break;
                case "Kara-Turr Arcoverde":
                    whiteSet(2);
                    break;
                case "Gong Xuan":
                    whiteSet(3);
                    break;
                case "Rani":
                    whiteSet(4);
                    break;
                case "Ereshkigal":
                    whiteSet(5);
                    break;
                case "Roland":
                    whiteSet(6);
                    break;
                case "Mechanical Eye Jörmungandr":
                    whiteSet(7);
                    break;
                case "Cardia Caster":
                    whiteSet(8);
                    break;
                default:
                    break;
            }
        }

        private void whiteSet(bool isAllOn)
        {
            foreach (var item in AppState.SaveData.Dialogues)
            {
                foreach (var _item0 in item.Options)
                {
                    _item0.IsEnabled = isAllOn;
                }
            }
        }

        private void whiteSet(int _currentChapter)
        {
            // Only disables; re-enabling goes through the Global label. Dialogues must hold at
            // least _currentChapter + 1 entries.
            foreach (var item in AppState.SaveData.Dialogues[_currentChapter].Options)
            {
                item.IsEnabled = false;
            }
        }
    }
}
