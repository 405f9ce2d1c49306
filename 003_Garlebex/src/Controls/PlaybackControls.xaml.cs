/*
 * Drives a MediaElement from playback buttons and a seek slider. Play and pause swap the button
 * image and set the static ArchiveViewer.isPlaying flag, which btnPlay_Click reads to decide which
 * way to toggle. The speed buttons step SpeedRatio by 0.1. The slider maps its value
 * proportionally onto the media duration.
 */
namespace Garlebex.Controls
{
  using System;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Controls.Primitives;
  using System.Windows.Input;
  using System.Windows.Media.Imaging;

  /// <summary>
  /// Interaction logic for PlaybackControls.xaml
  /// </summary>
  public partial class PlaybackControls : UserControl
  {
    public MediaElement Player { get; set; }

    /// <summary>
    /// True while the slider thumb is being dragged; a mouse-down arriving during a drag does not
    /// seek.
    /// </summary>
    public bool dragging = false;

    private BitmapImage pauseSrc = new BitmapImage(new Uri(@"pack://application:,,,/Lorvetia;component/Resources/img/pauseb.png"));
    private BitmapImage playSrc = new BitmapImage(new Uri(@"pack://application:,,,/Lorvetia;component/Resources/img/playb.png"));
    
    public PlaybackControls()
    {
      InitializeComponent();

      // Passing true for handledEventsToo makes the handler run even after the slider has handled
      // the click itself.
      sldSeek.AddHandler(MouseLeftButtonDownEvent, new MouseButtonEventHandler(sldSeek_MouseDown), true);
    }

    public void SetPlayingState()
    {
      playButton.Source = pauseSrc;
      // The state is stored in ArchiveViewer rather than here, so other code sees the same flag.
      ArchiveViewer.isPlaying = true;

      UpdateSpeedRatio();
    }

    public void SetPausedState()
    {
      playButton.Source = playSrc;
      ArchiveViewer.isPlaying = false;

      UpdateSpeedRatio();

    }

    /// <summary>
    /// A ratio of 1.5 shows "1.5x"; exactly 1 shows "1x".
    /// </summary>
    private void UpdateSpeedRatio()
    {
      if (Player.SpeedRatio != 1)
        speed.Text = Player.SpeedRatio.ToString("0.0") + "x";
      else
        speed.Text = "1x";
    }
    
    public void btnPlay_Click(object sender, RoutedEventArgs e)
    {
      if (!ArchiveViewer.isPlaying)
      {        
        SetPlayingState();
        Player.Play();        
      }
      else
      {
        SetPausedState();
        Player.Pause();
      }
    }

    private void btnSlow_Click(object sender, RoutedEventArgs e)
    {
      // Steps stop once the ratio is no longer above 0.2, and in btnFast_Click once it reaches 3;
      // floating-point steps make the end values approximate.
      if (Player.SpeedRatio > 0.2)
        Player.SpeedRatio -= 0.1;

      UpdateSpeedRatio();
    }

    private void btnFast_Click(object sender, RoutedEventArgs e)
    {
      if (Player.SpeedRatio < 3)
        Player.SpeedRatio += 0.1;

      UpdateSpeedRatio();
    }

    private void sldSeek_MouseDown(object sender, MouseButtonEventArgs e)
    {
      if (dragging)
        return;

      dragging = true;

      // Without a known duration nothing seeks; with 60000 ms, a value of 25 and a maximum of 100,
      // the position becomes 15000 ms.
      if (Player.NaturalDuration.HasTimeSpan)
        Player.Position = TimeSpan.FromMilliseconds((Player.NaturalDuration.TimeSpan.TotalMilliseconds * sldSeek.Value) / (sldSeek.Maximum));

      dragging = false;
    }

    /// <summary>
    /// Seeks once on release with the same proportional mapping, then clears the flag set in
    /// sldSeek_DragStarted.
    /// </summary>
    private void sldSeek_DragCompleted(object sender, Telerik.Windows.Controls.RadDragCompletedEventArgs e)
    {
      if (Player.NaturalDuration.HasTimeSpan)
        Player.Position = TimeSpan.FromMilliseconds((Player.NaturalDuration.TimeSpan.TotalMilliseconds * sldSeek.Value) / (sldSeek.Maximum));
      dragging = false;
    }

    private void sldSeek_DragStarted(object sender, Telerik.Windows.Controls.RadDragStartedEventArgs e)
    {
      dragging = true;
    }
  }
}
