namespace App.Resources
{
    using System.Windows;

    /// <summary>
    /// The program's start: App.xaml opens MainWindow.
    /// </summary>
    public partial class EditorApplication : Application
    {
    }
}
