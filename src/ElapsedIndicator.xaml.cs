namespace App.Resources
{
    using System.Windows.Controls;

    /// <summary>
    /// The panel's lower line, faded in after the intro.
    /// </summary>
    public sealed partial class ElapsedIndicator : UserControl
    {
        public ElapsedIndicator()
        {
            InitializeComponent();
        }
    }
}
