/*
 * Declares the program's persisted settings for the .NET settings framework. User-scoped ones
 * cover window layout, notices, logging and diagnostics, and can be changed and saved per user.
 * Application-scoped addresses are read only.
 */
using System.Configuration;

namespace Garlebex.Properties
{
    /// <summary>
    /// The user's settings (kept by the framework in the user's config file). The licence server
    /// and update addresses are empty by default: the program then works offline.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single shared instance so that its reads and writes can be made
        /// from several threads.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Each property reads and writes the framework's indexer under its own name. The indexer
        /// returns object, so the cast must match the declared type, and the default text is
        /// converted to that type.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Maximized { get { return (bool)this[nameof(Maximized)]; } set { this[nameof(Maximized)] = value; } }

        [UserScopedSetting, DefaultSettingValue("1280")]
        public double WndWidth { get { return (double)this[nameof(WndWidth)]; } set { this[nameof(WndWidth)] = value; } }

        [UserScopedSetting, DefaultSettingValue("800")]
        public double WndHeight { get { return (double)this[nameof(WndHeight)]; } set { this[nameof(WndHeight)] = value; } }

        /// <summary>
        /// Read and written like the window size; a value the user saves overrides the default for
        /// that user only.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("300")]
        public double RecentWidth { get { return (double)this[nameof(RecentWidth)]; } set { this[nameof(RecentWidth)] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowTrialExpired { get { return (bool)this[nameof(ShowTrialExpired)]; } set { this[nameof(ShowTrialExpired)] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool ShowNews { get { return (bool)this[nameof(ShowNews)]; } set { this[nameof(ShowNews)] = value; } }

        /// <summary>
        /// These switches all start false except SendUsageStatistics, which starts true.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool DisableUpdateCheck { get { return (bool)this[nameof(DisableUpdateCheck)]; } set { this[nameof(DisableUpdateCheck)] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool SendUsageStatistics { get { return (bool)this[nameof(SendUsageStatistics)]; } set { this[nameof(SendUsageStatistics)] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LogPlayback { get { return (bool)this[nameof(LogPlayback)]; } set { this[nameof(LogPlayback)] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool LogAnalytics { get { return (bool)this[nameof(LogAnalytics)]; } set { this[nameof(LogAnalytics)] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool EnableCrashDialogs { get { return (bool)this[nameof(EnableCrashDialogs)]; } set { this[nameof(EnableCrashDialogs)] = value; } }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool DisableWatchdog { get { return (bool)this[nameof(DisableWatchdog)]; } set { this[nameof(DisableWatchdog)] = value; } }

        /// <summary>
        /// A free string, empty until something writes it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string TimeTrack { get { return (string)this[nameof(TimeTrack)]; } set { this[nameof(TimeTrack)] = value; } }

        /// <summary>
        /// The framework can't set application-scoped values at run time, so these properties have
        /// only getters.
        /// </summary>
        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BuyPremiumLink => (string)this[nameof(BuyPremiumLink)];

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string BuyChannelsLink => (string)this[nameof(BuyChannelsLink)];

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string ActivateUrl => (string)this[nameof(ActivateUrl)];

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string ValidateChannelsUri => (string)this[nameof(ValidateChannelsUri)];

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string GetDatUri => (string)this[nameof(GetDatUri)];

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string SendInfUri => (string)this[nameof(SendInfUri)];

        [ApplicationScopedSetting, DefaultSettingValue("")]
        public string AutoUpdaterUrl => (string)this[nameof(AutoUpdaterUrl)];
    }
}
