/*
 * Window that lists the files and folders of the process's current working directory, read once
 * when the window is built.
 */
namespace App.Resources
{
    using System.IO;
    using System.Windows;

    /// <summary>
    /// BinaryBrowser.xaml 的交互逻辑
    /// </summary>
    public sealed partial class FileBrowserWindow : Window
    {
        public FileBrowserWindow()
        {
            InitializeComponent();

            string path = Directory.GetCurrentDirectory();
            var directory = new DirectoryInfo(path);
            // The array becomes the DataContext directly; this code never assigns FileSystemList,
            // so it stays null.
            this.DataContext = directory.GetFileSystemInfos();
        }

        private FileSystemInfo[] _FileSystemList;
        public FileSystemInfo[] FileSystemList
        {
            get
            {
                return this._FileSystemList;
            }

            set
            {
                this._FileSystemList = value;
            }
        }
    }
}
