namespace App.Resources
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// The about box: shown and focused by StartAnimation, hidden by MainWindow when it loses
    /// focus.
    /// </summary>
    public class TitleScreen : UserControl
    {
        public TitleScreen()
        {
            Focusable = true;
            // The title that the message boxes use as their caption.
            Content = AppState.Version;
        }

        internal void StartAnimation()
        {
            Visibility = Visibility.Visible;
            Focus();
        }
    }
}
