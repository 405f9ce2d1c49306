/*
 * Shows one archived recording as a tile with its date, size in MB and an optional lock badge, and
 * acts on the ArchiveViewer that owns it. Clicking the tile loads the file into that viewer's
 * media element. The delete button removes the file from disk and the tile from the viewer's
 * preview panel. Hovering turns the border white and shows the delete button.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Garlebex.Helper;

namespace Garlebex.Controls
{
    public partial class ArchiveVideoThumb : UserControl
    {
        private string filename;
        private ArchiveViewer archiveViewer;
        /// <summary>
        /// Public so that ArchiveViewer can hide tiles older than a chosen start date.
        /// </summary>
        public DateTime dateModified;

        public ArchiveVideoThumb(BitmapSource img, string filename, ArchiveViewer aviewer, DateTime modified, bool locked_)
        {
            InitializeComponent();
            if (locked_)
                locked.Visibility = Visibility.Visible;
            dateModified = modified;
            date.Text = dateModified.ToString();
            image.Source = img;
            var info = new FileInfo(filename);
            // Converts bytes to megabytes with one decimal. For example, 3,670,016 / 1,048,576 =
            // 3.5, shown as "3.5 MB".
            size.Text = (info.Length / 1048576.0).ToString("0.0") + " MB";
            this.filename = filename;
            archiveViewer = aviewer;
        }

        private void Delete_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (!Helpers.ShowConfirmPopup((string)FindResource("YouSure"), this))
                return;
            // If this recording is the one loaded in the viewer, it is unloaded and the playback
            // controls are hidden before the file is deleted.
            if (archiveViewer.mediaElement.Source != null && archiveViewer.mediaElement.Source.LocalPath == filename)
            {
                archiveViewer.mediaElement.Source = null;
                archiveViewer.playbackCtl.Visibility = Visibility.Collapsed;
            }
            try
            {
                File.Delete(filename);
                // The tile is removed only after a successful delete. On failure it stays and an
                // error is shown.
                archiveViewer.previews.Children.Remove(this);
            }
            catch
            {
                Helpers.ShowErrorPopup((string)FindResource("OperationFailed"), Helpers.FindAnchestor<RadWindowControl>(this));
            }
        }

        private void border_MouseEnter(object sender, MouseEventArgs e)
        {
            border.BorderBrush = Brushes.White;
            deleteBtn.Visibility = Visibility.Visible;
        }

        private void border_MouseLeave(object sender, MouseEventArgs e)
        {
            border.BorderBrush = Brushes.Gray;
            deleteBtn.Visibility = Visibility.Collapsed;
        }

        private void border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clicking the recording that is already loaded does nothing, so playback is not
            // restarted.
            if (archiveViewer.mediaElement.Source != null && archiveViewer.mediaElement.Source.LocalPath == filename)
                return;
            // LoadingRecord stays true until the viewer's MediaOpened handler clears it.
            archiveViewer.LoadingRecord = true;
            archiveViewer.recordTitle.Text = date.Text + " " + size.Text;
            archiveViewer.mediaElement.Source = new Uri(filename);
            archiveViewer.mediaElement.Play();
        }
    }
}
