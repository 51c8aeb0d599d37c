namespace App.Resources
{
    using System.Windows.Controls;

    /// <summary>
    /// BASEGlossary.xaml 的交互逻辑
    /// </summary>
    public sealed partial class LookupListControl : UserControl
    {
        public LookupListControl()
        {
            InitializeComponent();
            ItemList.Items.Clear();
            foreach (var item in AppState.SaveData.Enemies)
            {
                this.ItemList.Items.Add(item);
            }
        }

        /// <summary>
        /// Same fill as the constructor; call after AppState.SaveData.Enemies changes, since the
        /// list holds no binding to it.
        /// </summary>
        internal void Refresh()
        {
            this.ItemList.Items.Clear();
            foreach (var item in AppState.SaveData.Enemies)
            {
                this.ItemList.Items.Add(item);
            }
        }
    }
}
