/*
 * Works out which channels are permitted from the latest channel list and licence limit, then
 * publishes the result. PermissionManager registers itself as the static Instance and captures the
 * constructing thread's SynchronizationContext, so observers are notified on that context. Start
 * combines the two input streams. Each time either stream emits, once both have emitted, it
 * recomputes the permitted list and pushes it and the limit into BehaviorSubjects, which replay
 * the latest value to new subscribers. Disposing the returned IDisposable stops the recomputation.
 */
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;

namespace Helper
{
    public class ChannelDescription
    {
        public Guid Id { get; }
        public DateTime Created { get; }
        public bool IsFile { get; }

        public ChannelDescription(Guid id, DateTime created, bool isFile)
        {
            Id = id;
            Created = created;
            IsFile = isFile;
        }
    }

    public interface IPermissionManager
    {
        /// <summary>
        ///     IObservable currently permitted channels
        /// </summary>
        /// <value>The observe currently permitted channels.</value>
        IObservable<Guid[]> ObservePermittedChannels { get; }

        /// <summary>
        ///     Current count of permitted channels.
        /// </summary>
        /// <value>The observe permitted count.</value>
        IObservable<int> ObservePermittedCount { get; }
    }

    public class PermissionManager : IPermissionManager
    {
        /// <summary>
        /// Each constructor call overwrites this, so the most recently constructed manager is the
        /// one returned.
        /// </summary>
        private static IPermissionManager _instance;
         private readonly ISubject<Guid[]> _subjPermitted;
        private readonly ISubject<int> _subjPermittedCount;
        private readonly IScheduler _sync;

        public static IPermissionManager Instance => _instance;

        public IObservable<Guid[]> ObservePermittedChannels => _subjPermitted.ObserveOn(_sync);

        public IObservable<int> ObservePermittedCount => _subjPermittedCount.ObserveOn(_sync);

        public PermissionManager()
        {
            // The constructor must run on a thread with a current SynchronizationContext, because
            // SynchronizationContextScheduler rejects a null context.
            _sync = new SynchronizationContextScheduler(SynchronizationContext.Current);
            // Seeds give subscribers an empty list and a count of 0 before Start has produced
            // anything.
            _subjPermitted = new BehaviorSubject<Guid[]>(new Guid[0]);
            _subjPermittedCount = new BehaviorSubject<int>(0);
            _instance = this;
        }

        public IDisposable Start(IObservable<ChannelDescription[]> currentChannels, IObservable<ChannelsManagerData> observeLicenseData)
        {
            return currentChannels.CombineLatest(observeLicenseData, (c, d) => new
            {
                channels = c,
                data = d
            }).Subscribe(i =>
            {
                var channels = i.channels;
                var data = i.data;
                // Any exception in the computation is swallowed, so the previously published
                // values stay current.
                try
                {
                    Guid[] permitted = new Guid[0];
                    if (data.count == 0)
                    {
                        // no limit
                        permitted = channels
                            .Where(it => !it.IsFile)
                            .OrderBy(it => it.Created)
                            .Select(it => it.Id)
                            .ToArray();
                    }
                    else
                    {
                        // Keeps the oldest non-file channels by Created. For example, with count 2
                        // and channels created at t3, t1 and t2, the result holds the ids for t1
                        // and t2.
                        permitted = channels
                            .Where(it => !it.IsFile)
                            .OrderBy(it => it.Created)
                            .Take(data.count)
                            .Select(it => it.Id)
                            .ToArray();
                    }
                    // File channels are appended after the limited ones, in input order, and never
                    // count against the limit.
                    permitted = permitted.Concat(channels
                        .Where(it => it.IsFile)
                        .Select(it => it.Id)).ToArray();
                    
                    _subjPermitted.OnNext(permitted);
                    // Publishes the raw licence limit, not the permitted length, so 0 here means
                    // unlimited.
                    _subjPermittedCount.OnNext(data.count);
                }
                catch (Exception)
                {
                    
                }
            });
        }
    }
}
