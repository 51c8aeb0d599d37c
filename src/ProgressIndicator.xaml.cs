namespace App.Resources
{
    using System.Windows.Controls;

    /// <summary>
    /// The load and save gauges, which MainWindow hands to AppState.
    /// </summary>
    public sealed partial class ProgressIndicator : UserControl
    {
        public ProgressIndicator()
        {
            InitializeComponent();
        }
    }
}
