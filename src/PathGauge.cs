namespace App.Resources
{
    /// <summary>
    /// A load or save gauge (0 to 100 percent); AppState.LoadProgress and SaveProgress hold the
    /// two that ProgressIndicator shows.
    /// </summary>
    public class PathGauge : System.Windows.Controls.ProgressBar
    {
    }
}
