// Stand-in for the CSharpAnalytics library (usage analytics sent to a web analytics service).
// Only the members Garlebex.UsageAnalytics calls. It keeps the opt-out state and writes what it
// is asked to track to the DebugWriter; it sends nothing anywhere.
using System;
using System.Threading.Tasks;
using CSharpAnalytics.Sessions;

namespace CSharpAnalytics
{
    public class MeasurementConfiguration
    {
        public MeasurementConfiguration(string accountId, string applicationName, string applicationVersion)
        {
            AccountId = accountId;
            ApplicationName = applicationName;
            ApplicationVersion = applicationVersion;
        }

        public string AccountId { get; }
        public string ApplicationName { get; }
        public string ApplicationVersion { get; }
    }

    public class WpfAutoMeasurement
    {
        public WpfAutoMeasurement(string applicationName)
        {
            ApplicationName = applicationName;
        }

        public string ApplicationName { get; }
    }

    public class MeasurementClient
    {
        public void TrackException(string description, bool isFatal)
        {
            Write($"exception{(isFatal ? " (fatal)" : "")}: {description}");
        }

        public void TrackEvent(string action, string category, string label = null)
        {
            Write($"event {category}/{action} {label}");
        }

        public void TrackScreenView(string screenName)
        {
            Write("screen " + screenName);
        }

        private static void Write(string text)
        {
            if (AutoMeasurement.VisitorStatus != VisitorStatus.OptedOut)
                AutoMeasurement.DebugWriter?.Invoke(text);
        }
    }

    public static class AutoMeasurement
    {
        public static WpfAutoMeasurement Instance { get; set; }

        public static Action<string> DebugWriter { get; set; }

        public static MeasurementClient Client { get; } = new MeasurementClient();

        public static VisitorStatus VisitorStatus { get; private set; } = VisitorStatus.Active;

        /// <summary>
        /// Here contentGroup and uploadInternal are ignored, and the returned task is already
        /// complete. No session or upload timer is started, whereas the library's Start begins a
        /// session and sends queued hits at the upload interval.
        /// </summary>
        public static Task Start(MeasurementConfiguration configuration, string contentGroup = null, TimeSpan? uploadInternal = null)
        {
            if (Instance == null)
                throw new InvalidOperationException("AutoMeasurement.Instance must be set before Start");
            DebugWriter?.Invoke("started " + configuration.ApplicationName);
            return Task.FromResult(0);
        }

        public static void SetOptOut(bool optOut)
        {
            VisitorStatus = optOut ? VisitorStatus.OptedOut : VisitorStatus.Active;
        }
    }
}

namespace CSharpAnalytics.Sessions
{
    public enum VisitorStatus
    {
        Active,
        OptedOut,
    }
}
