/*
 * Sends a ping to a remote endpoint roughly every 23 hours while the license type is Prm, and
 * reports the server's answer as a PingResult. The first ping is delayed based on an AES-encrypted
 * timestamp kept in ping.dat. On each tick, channel details are read from the engine on the
 * caller's synchronization context. Work then moves to a dedicated event-loop thread, where the
 * new timestamp is written, a request with machine, OS and channel data is built, encrypted and
 * posted, and the integer reply is mapped. The HttpClient and scheduler belong to one
 * CompositeDisposable that is disposed when the sequence terminates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Windows;
using VeldaNia.Utils;
using Garlebex.Core.License;
using Garlebex.Helper;
using Helper;
using Newtonsoft.Json;
using TimeZoneConverter;
using Activator = Garlebex.Core.License.Activator;

namespace Garlebex.Core.PingService
{
    internal static class PingService
    {
        private const string Address = "https://pingservice.example/location/ping";
        /// <summary>
        /// Period between pings, assigned as 23 hours in the static constructor.
        /// </summary>
        private static readonly TimeSpan PingTimeout;

        /// <summary>
        /// Key shared by GetLastPing and WriteLastPing, so ping.dat can only be read back with the
        /// key it was written with.
        /// </summary>
        private const string pkey = "ping_key";

        static PingService()
        {
            PingTimeout = TimeSpan.FromHours(23);
        }

        /// <summary>
        /// Reply codes that mean the license must be discarded. Codes missing here, for example -4
        /// or any positive number, map to PingResult.None.
        /// </summary>
        private static Dictionary<int, PingResult> ResponseMap = new Dictionary<int, PingResult>
        {
            {0,  PingResult.None},
            {-1, PingResult.DiscardLicense},
            {-2, PingResult.DiscardLicense},
            {-3, PingResult.DiscardLicense},
            {-5, PingResult.DiscardLicense},
            {-6, PingResult.DiscardLicense},
            {-7, PingResult.DiscardLicense},
            {-8, PingResult.DiscardLicense},
        };

        /// <summary>
        /// Refreshed at startup when ping.dat exists, and again on every tick that passes the
        /// license filter.
        /// </summary>
        public static uint SystemId { get; private set; }

        public static IObservable<PingResult> Run(Engine engine)
        {
            var current = new CompositeDisposable();
            var http = current.AddNew(new HttpClient());
            var loopScheduler = current.AddNew(new EventLoopScheduler());
            // Captures the context that is current when Run is called. Channel data is then read
            // on that context rather than on the loop thread.
            var syncContext = new SynchronizationContextScheduler(SynchronizationContext.Current);

            // Keep interval 23 hour to ping
            var now = DateTime.UtcNow;
            Directory.CreateDirectory(Config.BaseAppDir);
            var pingPath = Path.Combine(Config.BaseAppDir, @"ping.dat");

            // Example: the last ping was 20 hours ago, so the delay is 3 hours. Thirty hours ago,
            // or no ping.dat at all, gives no delay.
            TimeSpan delay = TimeSpan.Zero;
            if (!File.Exists(pingPath))
            {
                AppLogger.BasicInfo("Ping.dat was not exists");
            }
            else
            {
                var lastPingTime = GetLastPing(pingPath);
                SystemId = Activator.GetSystemId();
                var passed = now - lastPingTime;
                delay = passed > TimeSpan.FromHours(23) ? TimeSpan.Zero : TimeSpan.FromHours(23) - passed;
            }


            // Every camera-like source type, including Unknown, reports as Camera. A type not
            // listed here throws inside the collection step, and that tick is dropped.
            var chanTypeMap = new Dictionary<VideoDevice.Type, PingRequest.ChannelType>
            {
                { VideoDevice.Type.File,  PingRequest.ChannelType.File},
                { VideoDevice.Type.Folder,  PingRequest.ChannelType.Folder},
                { VideoDevice.Type.Manual,  PingRequest.ChannelType.Camera},
                { VideoDevice.Type.ManualOnvif,  PingRequest.ChannelType.Camera},
                { VideoDevice.Type.Onvif,  PingRequest.ChannelType.Camera},
                { VideoDevice.Type.Webcam,  PingRequest.ChannelType.Camera},
                { VideoDevice.Type.Unknown,  PingRequest.ChannelType.Camera},
            };

            // StartWith(0) adds an immediate tick, and Delay shifts every tick by the computed
            // delay. The license check is made per tick, so an unlicensed tick is skipped without
            // stopping the timer.
            return Observable.Interval(PingTimeout).StartWith(0L).Delay(delay).Where(_ => LicenseManager.Instance.License == LicenseManager.LiTypes.Prm).ObserveOn(syncContext)
                .Select(_ =>
                {
                    try
                    {
                        SystemId = Activator.GetSystemId();
                        return engine.VideoChannels.Select(vc => new { name = vc.VideoDevice.Name, id = vc.Id.ToString(), recording = vc.Recording.Status != RecordingManager.RecordingStatus.NotRecording, hwDecoding = vc.VideoDevice.HardwareDecoding, type = chanTypeMap[vc.VideoDevice.type], prof = vc.ProfileToken }).ToArray();
                    }
                    catch (Exception ex)
                    {
                        AppLogger.BasicError("Collecting channels data. ", ex);
                        // Null marks a failed collection. The following Where removes it, so only
                        // that tick is skipped.
                        return null;
                    }                    
                }, e => AppLogger.BasicError(e))
                .Where(i => i != null)
                .ObserveOn(loopScheduler)
                .Select(chans =>
                {
                    try
                    {
                        // The timestamp is written before any network work. A tick with no machine
                        // data, or a failed post, therefore still resets the 23-hour wait on the
                        // next start.
                        WriteLastPing(pingPath, DateTime.UtcNow);

                        var machineData = Activator.GetMachineData();
                        if (machineData == null)
                            return PingResult.None;
                        var sysId = Activator.GetSystemId();

                        var hashData = machineData;
                        var request = new PingRequest
                        {
                            email = LiResponse.FromString(Helpers.GetLicenseRaw(Activator.KeyNG).RowLicense).username,
                            hash = hashData,
                            id = sysId.ToString(),
                            options = new PingRequest.Options
                            {
                                is64 = Environment.Is64BitOperatingSystem ? "x64" : "x86",
                                machineName = Environment.MachineName,
                                osVer = Environment.OSVersion.ToString(),
                                domainName = Environment.UserDomainName,
                                userName = Environment.UserName,
                                version = Environment.Version.ToString(),
                                productVersion = "2.3.6",
                                memory = Helpers.GetInstalledRAMSize(),
                                brand = Application.Current.TryFindResource("Lorvetia")?.ToString(),
                                posixTimezone = TZConvert.WindowsToIana(TimeZoneInfo.Local.Id),
                                cpu = Helpers.GetInstalledCpu(),
                                channels = chans.Select(i => new PingRequest.ChannelsInfo { id = i.id, profileToken = i.prof, name = i.name, recording = i.recording, type = (int) i.type, useHardware = i.hwDecoding}).ToArray(),
                                bios = HelperExt.GetBiosInfo(),
                            }
                        };

                        AppLogger.BasicInfo("Ping..");
                        using (var message = new HttpRequestMessage(HttpMethod.Post, Address))
                        {
                            var jsonString = JsonConvert.SerializeObject(request);
                            // The JSON body is AES-encrypted before sending, and the encrypted
                            // string is posted as the content.
                            var encJsonString = AesCryptEx.EncryptAes(jsonString, "ENCRYPTION_KEY_PLACEHOLDER");
                            message.Content = new StringContent(encJsonString);

                            int response;
                            // RunSync blocks the loop thread until the reply arrives. A reply that
                            // is not an integer leaves response at 0, which maps to None.
                            int.TryParse(http.SendAsync(message).RunSync().Content.ReadAsStringAsync().RunSync(),
                                out response);
                            AppLogger.BasicInfo(string.Format("..{0}", response));

                            if (!ResponseMap.ContainsKey(response))
                                return PingResult.None;
                            return ResponseMap[response];
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while building or sending the request is logged and turned
                        // into PingResult.None, so the sequence keeps running.
                        AppLogger.BasicError("ping error", ex);
                    }
                    return PingResult.None;
                }, e => AppLogger.BasicError(e)).Finally(current.Dispose);
        }

        /// <summary>
        /// If reading or decrypting the file throws, the current time is returned, which leads to a
        /// full 23-hour delay. If the text cannot be parsed, time keeps its default earliest value,
        /// the elapsed time exceeds 23 hours, and the ping runs at once.
        /// </summary>
        private static DateTime GetLastPing(string pingPath)
        {
            try
            {
                DateTime time;
                DateTime.TryParse(AesCryptEx.DecryptAes(File.ReadAllText(pingPath), pkey), CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out time);
                return time.ToUniversalTime();
            }
            catch (Exception ex)
            {
                AppLogger.BasicError(ex);
            }
            return DateTime.UtcNow;
        }

        /// <summary>
        /// Stores the current UTC time, written with the invariant culture and encrypted with pkey,
        /// which is the format GetLastPing parses.
        /// </summary>
        private static void WriteLastPing(string pingPath, DateTime time)
        {
            var time2 = DateTime.UtcNow;

            var stringData = AesCryptEx.EncryptAes(time2.ToString(CultureInfo.InvariantCulture), pkey);
            File.WriteAllText(pingPath, stringData);
        }
    }
}
