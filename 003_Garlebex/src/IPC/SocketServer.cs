/*
 * Listens on a loopback UDP port and republishes each received datagram as default-encoding text
 * through an observable. Start runs a background loop that binds, receives one datagram, disposes
 * the socket and repeats until Dispose cancels the shared token. Subscribers are called on that
 * background thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Garlebex.IPC
{
    public sealed class SocketServer : IDisposable
    {
        #region Subscription

        public IObservable<string> ObserveCommand => _subjCommand;

        #endregion Subscription

        #region Implementation

        private readonly ISubject<string> _subjCommand = new Subject<string>();

        readonly CancellationTokenSource _tcs = new CancellationTokenSource();

        public void Dispose()
        {
            _tcs.Cancel();
            _tcs.Dispose();
        }

        /// <summary>
        /// Binds 9010 if it is free, otherwise 9011, so two instances can listen at once. If 9011
        /// is also taken, the exception goes to the loop's catch.
        /// </summary>
        UdpClient Create()
        {
            try
            {
                return new UdpClient(new IPEndPoint(IPAddress.Loopback, 9010));
            }
            catch { }
            return new UdpClient(new IPEndPoint(IPAddress.Loopback, 9011));
        }

        public void Start()
        {
            var tok = _tcs.Token;

            Task.Factory.StartNew(async () =>
            {
                var endpoint = new IPEndPoint(IPAddress.Any, 0);
                while (!tok.IsCancellationRequested)
                {
                    try
                    {
                        using (var cl = Create())
                        {
                            // Blocks until a datagram arrives, so cancellation is only seen after
                            // the next message or error.
                            var data = cl.Receive(ref endpoint);
                            var text = Encoding.Default.GetString(data);
                            _subjCommand.OnNext(text);
                        }
                    }
                    catch (Exception)
                    {
                        // Pauses one second before rebinding so a failing bind does not spin the
                        // loop.
                        await Task.Delay(1000);
                    }
                }
            });
        } 
        #endregion Implementation
    }
}
