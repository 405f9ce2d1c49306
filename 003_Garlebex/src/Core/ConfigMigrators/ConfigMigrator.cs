/*
 * Converts a loaded Config into a new Config in which every video channel's recording settings
 * carry a per-weekday schedule and the heatmap and trackmap save intervals use their V2 hour
 * fields. Migrate copies the top-level settings over and rebuilds each channel. For a channel
 * whose recording has no Schedule, it derives one from FromTime, ToTime and the seven Weekdays
 * flags through ToInterval and Convert. The caller receives a new Config and a new list of
 * channels.
 */
using System;
using System.Linq;

namespace Garlebex.Core.ConfigMigrators
{
    public static class ConfigMigrator
    {
        /// <summary>
        /// Builds the list of whole hours from the hour of from up to and including the hour of to;
        /// minutes are ignored. For example, 09:00 to 17:30 gives 9, 10, …, 17, which is nine
        /// entries. Equal hours give a single entry. A to hour one below the from hour gives an
        /// empty array. A to hour two or more below makes the count negative, and Enumerable.Range
        /// then throws ArgumentOutOfRangeException.
        /// </summary>
        private static int[] Convert(DateTime from, DateTime to)
        {
            var fromHour = from.Hour;
            var toHour = to.Hour;
            return Enumerable.Range(fromHour, toHour - fromHour + 1).ToArray();
        }

        /// <summary>
        /// Returns an empty interval when the weekday flags are null, too short or off for that
        /// day; otherwise the full hour range.
        /// </summary>
        private static int[] ToInterval(DateTime from, DateTime to, bool[] sett, int ind)
        {
            // Weekdays is indexed Sunday = 0 through Saturday = 6. With flags [false, true, true,
            // true, true, true, false] and hours 8–18, index 1 (Monday) yields 8..18 and index 0
            // (Sunday) yields an empty array.
            if ((sett?.Length ?? 0) <= ind || !sett[ind])
                return new int[] {};

            return Convert(from, to);
        }

        /// <summary>
        /// Returns a new Config and does not modify conf. The channel projection is materialised
        /// with ToList, so every channel is converted before the result is built.
        /// </summary>
        public static Config Migrate(Config conf)
        {
            var cfgs = conf.VideoChannelConfigs.Select(i =>
            {
                // Stays null when the source channel has no recording settings, so the migrated
                // channel also has no recording settings.
                RecordingConfig rec = null;
                if (i.Recording != null)
                {
                    // An existing schedule is kept unchanged. A schedule is derived only when none
                    // is present.
                    var sched = i.Recording.Schedule;
                    if (sched == null)
                    {
                        // Derived schedule holds seven entries, Sunday first. Each entry pairs a
                        // weekday with the index of its flag in Weekdays, and every active day
                        // gets the same FromTime–ToTime hour range.
                        sched = new ScheduleConfig
                        {
                            TimeIntervals = new[]
                            {
                                new WeekDayInterval
                                {
                                    Day = WeekDays.Sunday,
                                    Interval = ToInterval(i.Recording.FromTime, i.Recording.ToTime, i.Recording.Weekdays, 0)
                                },
                                new WeekDayInterval
                                {
                                    Day = WeekDays.Monday,
                                    Interval = ToInterval(i.Recording.FromTime, i.Recording.ToTime, i.Recording.Weekdays, 1)
                                },
                                new WeekDayInterval
                                {
                                    Day = WeekDays.Tuesday,
                                    Interval = ToInterval(i.Recording.FromTime, i.Recording.ToTime, i.Recording.Weekdays, 2)
                                },
                                new WeekDayInterval
                                {
                                    Day = WeekDays.Wednesday,
                                    Interval = ToInterval(i.Recording.FromTime, i.Recording.ToTime, i.Recording.Weekdays, 3)
                                },
                                new WeekDayInterval
                                {
                                    Day = WeekDays.Thursday,
                                    Interval = ToInterval(i.Recording.FromTime, i.Recording.ToTime, i.Recording.Weekdays, 4)
                                },
                                new WeekDayInterval
                                {
                                    Day =  WeekDays.Friday,
                                    Interval = ToInterval(i.Recording.FromTime, i.Recording.ToTime, i.Recording.Weekdays, 5)
                                },
                                new WeekDayInterval
                                {
                                    Day =  WeekDays.Saturday,
                                    Interval = ToInterval(i.Recording.FromTime, i.Recording.ToTime, i.Recording.Weekdays, 6)
                                },
                            }
                        };
                    }

                    // The event lists are turned into new arrays with ToArray, and a null list
                    // there throws. The original FromTime, ToTime and Weekdays are carried along
                    // next to the new Schedule.
                    rec = new RecordingConfig
                    {
                        Bitrate = i.Recording.Bitrate,
                        EnableOrigin = i.Recording.EnableOrigin,
                        Fps = i.Recording.Fps,
                        longEventPairs = i.Recording.longEventPairs.ToArray(),
                        singleEventTypes = i.Recording.singleEventTypes.ToArray(),
                        Origin = i.Recording.Origin,
                        SkipMode = i.Recording.SkipMode,
                        Status = i.Recording.Status,
                        TimedEventsRecordig = i.Recording.TimedEventsRecordig,
                        Schedule = sched,
                        fileFormat = i.Recording.fileFormat,
                        FromTime = i.Recording.FromTime,
                        FromTimeEvents = i.Recording.FromTimeEvents,
                        ToTime = i.Recording.ToTime,
                        ToTimeEvents = i.Recording.ToTimeEvents,
                        Weekdays = i.Recording.Weekdays                        
                    };
                }

                // SaveHeatmapFileIntervalHoursV2 and SaveTrackmapFileIntervalHoursV2 fall back to
                // the older hours field only when both the V2 hours and the minutes are zero. For
                // example, old hours 6, V2 0 and minutes 0 give V2 = 6. Old hours 6, V2 0 and
                // minutes 30 keep V2 = 0.
                return new VideoChannelConfig
                {
                    SequenceNumber = i.SequenceNumber,
                    Id = i.Id,
                    UseRealTimeForStatistics = i.UseRealTimeForStatistics,
                    AnalyticsConfig = i.AnalyticsConfig,
                    IncludeInAggregatedEmailReports = i.IncludeInAggregatedEmailReports,
                    Locked = i.Locked,
                    Positioning = i.Positioning,
                    Recording = rec,
                    ResetHeatmapIntervalMin = i.ResetHeatmapIntervalMin,
                    ResetTrackmap = i.ResetTrackmap,
                    SaveHeatmap = i.SaveHeatmap,
                    SaveHeatmapFileIntervalHoursV2 = (i.SaveHeatmapFileIntervalHoursV2 == 0 && i.SaveHeatmapFileIntervalMinutes == 0)
                        ? i.SaveHeatmapFileIntervalHours
                        : i.SaveHeatmapFileIntervalHoursV2,
                    SaveHeatmapFileIntervalMinutes = i.SaveHeatmapFileIntervalMinutes,
                    SaveTrackmap = i.SaveTrackmap,
                    SaveTrackmapFileIntervalHoursV2 = (i.SaveTrackmapFileIntervalHoursV2 == 0 &&
                                                       i.SaveTrackmapFileIntervalMinutes == 0)
                        ? i.SaveTrackmapFileIntervalHours
                        : i.SaveTrackmapFileIntervalHoursV2,
                    SaveTrackmapFileIntervalMinutes = i.SaveTrackmapFileIntervalMinutes,
                    TransparentHeatmapImage = i.TransparentHeatmapImage,
                    VideoDevice = i.VideoDevice,
                    WebhookUrlDaily = i.WebhookUrlDaily,
                    WebhookUrlHourly = i.WebhookUrlHourly
                };
            }).ToList();

            // Top-level settings are assigned unchanged from conf. Only VideoChannelConfigs is
            // replaced with the converted list.
            return new Config
            {
                CameraMapConfigs = conf.CameraMapConfigs,
                CycleRecording = conf.CycleRecording,
                DatabaseLifetimeDays = conf.DatabaseLifetimeDays,
                Email = conf.Email,
                EnableRestApi = conf.EnableRestApi,
                HeatmapPlanConfigs = conf.HeatmapPlanConfigs,
                HideToTray = conf.HideToTray,
                Language = conf.Language,
                MediaDir = conf.MediaDir,
                ReconnectAfter = conf.ReconnectAfter,
                RecordingChunkSizeMb = conf.RecordingChunkSizeMb,
                RecordingSpaceMaxPrecent = conf.RecordingSpaceMaxPrecent,
                Reports = conf.Reports,
                SmtpLogin = conf.SmtpLogin,
                SmtpPassword = conf.SmtpPassword,
                SmtpPort = conf.SmtpPort,
                SmtpServer = conf.SmtpServer,
                SmtpSSL = conf.SmtpSSL,
                StartWithWindows = conf.StartWithWindows,
                VideoChannelConfigs = cfgs
            };
        }
    }
}
