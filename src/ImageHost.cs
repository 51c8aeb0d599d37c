namespace App.Resources
{
    /// <summary>
    /// An image of the window: the logo's place and each character's picture in characterCanvas.
    /// </summary>
    public class ImageHost : System.Windows.Controls.Image
    {
    }
}
