using System;
using log4net;
using Garlebex.Properties;
using Level = TelleVel.MVA.Common.Logger.Level;

namespace Garlebex
{
    /// <summary>
    /// The program's logs (log4net, configured in App.config): Basic for the program, Playback for
    /// the video engine and Analytics for the analytics engine; the last two only while their
    /// setting is on. API errors go to the basic log.
    /// </summary>
    public static class AppLogger
    {
        private static readonly ILog Basic = LogManager.GetLogger("Basic");
        private static readonly ILog Playback = LogManager.GetLogger("Playback");
        private static readonly ILog Analytics = LogManager.GetLogger("Analytics");

        public static void BasicError(Exception exception) => Basic.Error(exception?.Message, exception);

        public static void BasicError(string message) => Basic.Error(message);

        public static void BasicError(string message, Exception exception) => Basic.Error(message, exception);

        public static void BasicInfo(this string message) => Basic.Info(message);

        public static void BasicWarn(string message, Exception exception) => Basic.Warn(message, exception);

        public static void UnhandledError(string message, Exception exception) => Basic.Fatal(message, exception);

        public static void ApiError(string message, Exception exception) => Basic.Error("API: " + message, exception);

        public static void PlaybackInfo(string message) => PlaybackMessage(message, Level.Info, null);

        public static void PlaybackError(string message, Exception exception) => PlaybackMessage(message, Level.Error, exception);

        public static void PlaybackMessage(string message, Level level, Exception exception)
        {
            if (Settings.Default.LogPlayback)
                Write(Playback, message, level, exception);
        }

        public static void AnalyticsInfo(string message) => AnalyticsMessage(message, Level.Info, null);

        public static void AnalyticsMessage(string message, Level level, Exception exception)
        {
            if (Settings.Default.LogAnalytics)
                Write(Analytics, message, level, exception);
        }

        private static void Write(ILog log, string message, Level level, Exception exception)
        {
            switch (level)
            {
                case Level.Silent:
                    break;
                case Level.Error:
                    log.Error(message, exception);
                    break;
                case Level.Warning:
                    log.Warn(message, exception);
                    break;
                case Level.Info:
                    log.Info(message, exception);
                    break;
                default:
                    log.Debug(message, exception);
                    break;
            }
        }
    }
}
