/*
 * Finds devices on the machine's local IPv4 networks by trying TCP connections to given ports, and
 * adds small helpers for URI ports and address ordering. The sweep walks every host address next
 * to each of this machine's addresses, runs up to 32 probes at once, and pushes a growing snapshot
 * of the devices found to the subscriber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Garlebex.NetworkUtilities
{
    /// <summary>A device found on the local network.</summary>
    public class NetworkDeviceInfo
    {
        public IPAddress Address { get; set; }

        public string HostName { get; set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(HostName) ? Address?.ToString() : $"{Address} ({HostName})";
        }
    }

    public static class NetworkHelper
    {
        private const int ConnectTimeoutMs = 500;

        /// <summary>
        /// The devices of the local IPv4 subnets (at most a /24 around each of this machine's
        /// addresses) that accept a connection on one of the ports: all found so far after each
        /// one, completing when every address was tried. Unsubscribing stops the sweep.
        /// </summary>
        public static IObservable<NetworkDeviceInfo[]> DiscoverNetworkDevicesByArp(int[] ports)
        {
            // Nothing runs until subscription, and ct is cancelled when the subscriber disposes,
            // which ends the waits and the connection delays.
            return Observable.Create<NetworkDeviceInfo[]>(async (observer, ct) =>
            {
                var found = new List<NetworkDeviceInfo>();
                var candidates = LocalSubnetAddresses().ToArray();
                // At most 32 addresses are probed at once; the others wait here.
                using (var throttle = new SemaphoreSlim(32))
                {
                    var probes = candidates.Select(async address =>
                    {
                        await throttle.WaitAsync(ct);
                        try
                        {
                            // Ports are tried in order and the first that answers ends this
                            // address, so each device is reported only once.
                            foreach (var port in ports.Distinct())
                            {
                                if (await Answers(address, port, ct))
                                {
                                    var device = new NetworkDeviceInfo { Address = address, HostName = await HostName(address) };
                                    // Probes finish concurrently, so adding and emitting happen
                                    // under one lock: snapshots reach the observer one at a time,
                                    // each one device longer than the last.
                                    lock (found)
                                    {
                                        found.Add(device);
                                        // A copy is sent so that later additions don't change
                                        // arrays the observer already holds.
                                        observer.OnNext(found.ToArray());
                                    }
                                    return;
                                }
                            }
                        }
                        finally
                        {
                            throttle.Release();
                        }
                    });
                    await Task.WhenAll(probes);
                }
                observer.OnCompleted();
            });
        }

        private static IEnumerable<IPAddress> LocalSubnetAddresses()
        {
            var own = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                .Select(a => a.Address.GetAddressBytes())
                .ToArray();
            return own
                .SelectMany(bytes => Enumerable.Range(1, 254).Select(last => new IPAddress(new[] { bytes[0], bytes[1], bytes[2], (byte)last })))
                .Where(address => own.All(o => !new IPAddress(o).Equals(address)))
                .Distinct();
        }

        /// <summary>
        /// Races the connection against a 500 ms delay; a timeout, a refusal or a cancelled delay
        /// all give false, and disposing the client closes any connection still pending.
        /// </summary>
        private static async Task<bool> Answers(IPAddress address, int port, CancellationToken ct)
        {
            using (var client = new TcpClient())
            {
                var connect = client.ConnectAsync(address, port);
                var done = await Task.WhenAny(connect, Task.Delay(ConnectTimeoutMs, ct));
                return done == connect && !connect.IsFaulted && client.Connected;
            }
        }

        /// <summary>
        /// Reverse DNS lookup; any failure gives null, so the device is listed by its address
        /// alone.
        /// </summary>
        private static async Task<string> HostName(IPAddress address)
        {
            try
            {
                return (await Dns.GetHostEntryAsync(address)).HostName;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The URI's port, or its scheme's default (554 for RTSP).</summary>
        public static int GetPortOrDefault(this Uri uri)
        {
            // Uri has no known default for rtsp, so such a URI without a port reports -1 here and
            // gets 554.
            if (uri.Port > 0)
                return uri.Port;
            return uri.Scheme.Equals("rtsp", StringComparison.OrdinalIgnoreCase) ? 554 : 80;
        }

        /// <summary>The IPv4 address as a number, so that addresses sort in their numeric order.</summary>
        public static long ToLong(this IPAddress address)
        {
            return address.GetAddressBytes().Aggregate(0L, (value, b) => (value << 8) | b);
        }
    }
}
