using System;
using System.IO;
using System.Linq;
using System.Threading;
using Garlebex.Helper;

namespace Garlebex.Core
{
    /// <summary>
    /// The recordings archive under the media folder: lists a channel's recordings by time and,
    /// with cycle recording on, deletes the oldest recordings while the media folder's drive is
    /// fuller than the configured share.
    /// </summary>
    public class ArchiveManager : IDisposable
    {
        private static readonly TimeSpan CheckInterval = TimeSpan.FromMinutes(1);

        private readonly Config _config;
        private readonly Timer _timer;

        public ArchiveManager(Config config)
        {
            _config = config;
            _timer = new Timer(_ => FreeSpace(), null, TimeSpan.Zero, CheckInterval);
        }

        /// <summary>The recordings in the folder and its subfolders last written from..to, oldest first.</summary>
        public FileInfo[] GetAllFiles(string dir, DateTime from, DateTime to)
        {
            if (!Directory.Exists(dir))
                return new FileInfo[0];
            return new DirectoryInfo(dir).GetFiles("*", SearchOption.AllDirectories)
                .Where(f => Helpers.supportedFileExtensions.Contains(f.Extension.ToLowerInvariant()))
                .Where(f => f.LastWriteTime >= from && f.LastWriteTime <= to)
                .OrderBy(f => f.LastWriteTime)
                .ToArray();
        }

        /// <summary>Deletes the oldest recordings while the drive is fuller than the limit.</summary>
        private void FreeSpace()
        {
            try
            {
                if (!_config.CycleRecording || string.IsNullOrEmpty(_config.MediaDir) || !Directory.Exists(_config.MediaDir))
                    return;
                var drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(_config.MediaDir)));
                double UsedPercent() => 100.0 * (drive.TotalSize - drive.AvailableFreeSpace) / drive.TotalSize;
                foreach (var file in GetAllFiles(_config.MediaDir, DateTime.MinValue, DateTime.MaxValue))
                {
                    if (UsedPercent() <= _config.RecordingSpaceMaxPrecent)
                        break;
                    if (!Helpers.IsFileLocked(file.FullName, false))
                        file.Delete();
                }
            }
            catch (Exception e)
            {
                AppLogger.BasicError("Archive clean-up failed", e);
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
