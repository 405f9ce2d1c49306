/*
 * Builds a model of an ONVIF video transmitter asynchronously. A session is opened on a new
 * thread, the media profiles are read, and the H.264 profiles are grouped into one NvtChannel per
 * video source. The returned task completes with the model whether these steps succeed or fail.
 */
using odm.core;
using Profile = onvif.services.Profile;
using IMediaAsync = odm.onvif.IMediaAsync;
using Task = System.Threading.Tasks.Task;
using INvtSession = odm.core.INvtSession;
using System.Linq;
using System.Reactive.Concurrency;
using utils;
using System;
using System.Net;
using System.Threading.Tasks;


namespace Garlebex.Core.Discovery
{
    public class NvtDeviceModel
    {
        public NvtChannel[] channels { get; protected set; }
        public INvtSession session { get; protected set; }
        public Profile[] profiles { get; protected set; }

        public string Name { get; protected set; }

        NetworkCredential account;

        protected NvtDeviceModel()  { }
        /// <summary>
        /// Creates NvtDeviceModel
        /// </summary>
        /// <param name="name"></param>
        /// <param name="uris"></param>
        /// <param name="account"></param>
        /// <returns></returns>
        public static Task<NvtDeviceModel> Create(string name, Uri[] uris, NetworkCredential account)
        {
            var nvt = new NvtDeviceModel();
            nvt.account = account;
            nvt.Name = name;

            var completion = new TaskCompletionSource<NvtDeviceModel>();
            var nvtsfactory = new NvtSessionFactory(account);
            // Every path below ends in SetResult with nvt. If session creation fails, session,
            // profiles and channels stay null. If GetProfiles fails, only session is set.
            Scheduler.Schedule(new NewThreadScheduler(), () => Apm.Subscribe(nvtsfactory.CreateSession(uris), session =>
            {
                nvt.session = session;
                Apm.Subscribe(((IMediaAsync)nvt.session).GetProfiles(), profiles =>
                {
                    nvt.profiles = profiles;      
                    // Only profiles with both a video source configuration and an H.264 encoder
                    // configuration count. For example, profiles A and B on source S1 with H.264,
                    // plus C on S2 with another encoding, give one channel for S1 holding A and B,
                    // with A selected.
                    var groups = from p in nvt.profiles
                        where p.videoSourceConfiguration != null && p.videoEncoderConfiguration != null &&
                              p.videoEncoderConfiguration.encoding == onvif.services.VideoEncoding.H264
                        group p by p.videoSourceConfiguration.sourceToken;
                    nvt.channels =
                        groups.Select(g => new NvtChannel(nvt, g.Key, g.ToArray()))
                            .ToArray();
                    completion.SetResult(nvt);
                }, err =>
                {
                    log.WriteError(err);
                    completion.SetResult(nvt);
                });
            }, err =>
            {
                log.WriteError(err);
                completion.SetResult(nvt);
            }));
            return completion.Task;
        }
    }
}
