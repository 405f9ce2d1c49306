namespace VeldaNia.Controls
{
    /// <summary>
    /// A progress bar that shows work of unknown length.
    /// </summary>
    public class ProgressBar : System.Windows.Controls.ProgressBar
    {
        public ProgressBar()
        {
            IsIndeterminate = true;
            MinWidth = 100;
            MinHeight = 6;
        }
    }

    /// <summary>
    /// Shown while something loads.
    /// </summary>
    public class LoadIndicator : ProgressBar
    {
    }
}
