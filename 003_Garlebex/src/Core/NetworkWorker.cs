/*
 * Gets a playable stream URI for an ONVIF video device and reports the outcome as a Task of
 * Result. It opens a session with the device's credentials and reads the profiles. It picks the
 * profile whose token equals device.profileToken and asks for an RTP unicast UDP stream. On
 * success it stores the URI, with the credentials added, on the device. Every failed asynchronous
 * step goes through ProcessError. When no profile matches the token, the device's profiles are
 * copied into the public profiles collection so the UI can offer a choice. The session factory and
 * session fields are overwritten on each call.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using utils;

using odm.core;
using onvif.services;
using Garlebex.Helper;

namespace Garlebex.Core
{
    public class NetworkWorker
    {
        public enum Result
        {
            OK,
            NotAuthorised,
            NoProfiles,
            ManyProfiles,
            UnknownError,
            ErrorWebCamera,
            ErrorVideoFile
        }

        private NvtSessionFactory _sFactory;
        private INvtSession _session;

        public ObservableCollection<Profile> profiles = new ObservableCollection<Profile>();

        private StreamSetup CreateStreamSetup()
        {
            var result = new StreamSetup();

            // The requested stream is RTP unicast carried over UDP, with no tunnel.
            result.stream = StreamType.RTPUnicast;
            result.transport = new Transport();
            result.transport.protocol = TransportProtocol.UDP;
            result.transport.tunnel = null;

            return result;
        }

        public Task<Result> GetStreamUri(VideoDevice device)
        {
            // The task is returned at once. It completes in exactly one of the callbacks below,
            // each of which sets a single result.
            var takCompletion = new TaskCompletionSource<Result>();

            // The whole ONVIF exchange starts on a new thread, so the caller's thread is never
            // blocked.
            Scheduler.Schedule(new NewThreadScheduler(), () =>
            {
                _sFactory = new NvtSessionFactory(
                    new NetworkCredential(device.Credential.Username, device.Credential.Password));

                Apm.Subscribe(_sFactory.CreateSession(new[] { device.Uri }),
                    session =>
                    {
                        _session = session;

                        Apm.Subscribe(_session.GetProfiles(),
                            pr =>
                            {
                                try
                                {
                                    // A device that returns an empty profile array gives
                                    // NoProfiles.
                                    if (pr.Count() == 0)
                                    {
                                        takCompletion.SetResult(Result.NoProfiles);
                                    }
                                    else
                                    {
                                        var p = pr.Where(g => g.token == device.profileToken);
                                        // When no profile has the saved token, the result is
                                        // ManyProfiles even if the device has only one profile.
                                        if (p.Count() == 0)
                                        {
                                            FillProfilesOnUi(pr);

                                            takCompletion.SetResult(Result.ManyProfiles);
                                        }
                                        else
                                        {
                                            // Uses the first profile whose token matches.
                                            Apm.Subscribe(_session.GetStreamUri(CreateStreamSetup(), p.First().token),
                                            muri =>
                                            {
                                                device.streamUri = muri.uri;
                                                // The raw URI is immediately replaced by a copy that
                                                // carries the device credentials.
                                                device.streamUri = Helpers.AddCredentialsToUri(device.streamUri, device.Credential);
                                                takCompletion.SetResult(Result.OK);
                                            }, err => takCompletion.SetResult(ProcessError(err)));
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Any exception inside this callback, including a failure in
                                    // FillProfilesOnUi, ends the task with UnknownError instead of
                                    // leaving it pending.
                                    AppLogger.BasicError("Getting ONVIF stream uri failed: " + ex.GetType().ToString(), null);
                                    takCompletion.SetResult(Result.UnknownError);
                                }
                            }, err => takCompletion.SetResult(ProcessError(err)));
                    }, err => takCompletion.SetResult(ProcessError(err)));
            });
            return takCompletion.Task;
        }

        /// <summary>
        /// Kept apart from the callback, so that where WPF can't be loaded (Mono) only this call
        /// fails, inside the callback's own try block, and the task still completes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillProfilesOnUi(Profile[] pr)
        {
            // Invoke blocks the worker thread until the UI thread has cleared and refilled the
            // collection with every profile the device returned.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                profiles.Clear();
                pr.ForEach(profiles.Add);
            });
        }

        /// <summary>
        /// Turns an asynchronous failure into a Result. Only an exception whose exact type, after
        /// ExceptionCorrector, is UnauthorizedAccessException maps to NotAuthorised, because
        /// subclasses fail the exact type comparison. Everything else, including an error while
        /// correcting or logging, gives UnknownError.
        /// </summary>
        private Result ProcessError(Exception err)
        {
            try
            {
                var e = ExceptionCorrector.CorrectError(err);
                AppLogger.BasicError("Getting ONVIF stream uri failed: " + e.GetType().ToString(), null);
                if (e.GetType() == typeof (UnauthorizedAccessException))
                    return Result.NotAuthorised;
                return Result.UnknownError;
            }
            catch (Exception ex)
            {
                AppLogger.BasicError(ex);
            }
            return Result.UnknownError;
        }
    }
}
