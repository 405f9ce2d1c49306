/*
 * Keeps the user's frame rate for showing video in the .NET application settings, defaulting to 20
 * frames per second.
 */
using System.Configuration;

namespace Ffmpeg.Properties
{
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the one shared instance so that reads and writes from several threads
        /// are serialized.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>Frames per second at which video is shown.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("20")]
        public int RenderFPS
        {
            get { return (int)this[nameof(RenderFPS)]; }
            set { this[nameof(RenderFPS)] = value; }
        }
    }
}
