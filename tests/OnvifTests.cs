using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using Garlebex.Core;
using Garlebex.Core.Discovery;
using odm.core;
using onvif.utils;
using Xunit;

namespace Garlebex.Tests
{
    public class OnvifTests
    {
        private static VideoDevice Device(FakeOnvifDevice camera, string password) => new VideoDevice
        {
            type = VideoDevice.Type.Onvif,
            UriString = camera.DeviceService,
            profileToken = "sub",
            Credential = new Credentials { Username = "admin", Password = password },
        };

        [Fact]
        public async Task GetsTheStreamUriOfTheChosenProfileWithTheCredentialsInIt()
        {
            using (var camera = new FakeOnvifDevice { User = "admin", Password = "secret" })
            {
                var device = Device(camera, "secret");
                Assert.Equal(NetworkWorker.Result.OK, await new NetworkWorker().GetStreamUri(device));
                Assert.Equal("rtsp://admin:secret@127.0.0.1:8554/stream1?profile=sub", device.streamUri);
            }
        }

        [Fact]
        public async Task AWrongPasswordEndsAsNotAuthorised()
        {
            using (var camera = new FakeOnvifDevice { User = "admin", Password = "secret" })
                Assert.Equal(NetworkWorker.Result.NotAuthorised, await new NetworkWorker().GetStreamUri(Device(camera, "wrong")));
        }

        [Fact]
        public async Task ReadsTheSnapshotOfAProfile()
        {
            var jpeg = new byte[] { 0xFF, 0xD8, 1, 2, 3, 0xFF, 0xD9 };
            using (var camera = new FakeOnvifDevice { User = "admin", Password = "secret", Snapshot = jpeg })
            {
                var session = await new NvtSessionFactory(new NetworkCredential("admin", "secret")).CreateSession(new[] { new Uri(camera.DeviceService) });
                var stream = (MemoryStream)await new OdmSession(session).GetSnapshot("main");
                Assert.Equal(jpeg, stream.ToArray());
            }
        }

        [Fact]
        public void DiscoveryReportsTheCameraWithItsNameAndLocation()
        {
            using (var camera = new FakeOnvifDevice { Name = "Hall cam", Location = "First floor" })
            using (var found = new ManualResetEventSlim())
            {
                Environment.SetEnvironmentVariable("OnvifDiscoveryEndpoint", "127.0.0.1:" + camera.DiscoveryPort);
                DiscoveryManager manager = null;
                Dispatcher ui = null;
                // The manager reports on the dispatcher of the thread that starts it, as on the program's UI thread.
                var thread = new Thread(() =>
                {
                    ui = Dispatcher.CurrentDispatcher;
                    manager = DiscoveryManager.Start();
                    manager.NodeHello += (s, e) => found.Set();
                    Dispatcher.Run();
                }) { IsBackground = true };
                thread.Start();
                Assert.True(found.Wait(10000));
                ui.InvokeShutdown();

                var node = Assert.Single(manager.devices);
                Assert.Equal("Hall cam", node.name);
                Assert.Equal("First floor", node.location);
                Assert.Contains(node.uris, u => u.AbsoluteUri == camera.DeviceService);
            }
        }
    }
}
