/*
 * Tests for the camera wizard's stream address patterns: term search over the stored models, then
 * building a chosen model's URIs and checking whether each one answers. The second test starts a
 * loopback listener on the RTSP port that answers a single request. It then drives the wizard
 * model through its setters and waits until both URIs carry a check result.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Garlebex.Controls;
using Xunit;

namespace Garlebex.Tests
{
    public class WizardTests
    {
        [Fact]
        public void FindsTheModelsThatHoldEveryTerm()
        {
            var finder = new StreamUriPatternsFinder(new StreamUriPatternsStorage());

            // Every term must match, case-insensitively. "axis RC" returns two RC4010 entries.
            Assert.Equal(new[] { "Axis RC4010", "Axis RC4010" }, finder.Find("axis RC").Select(p => p.Manufacturer + " " + p.Model));
            // Extra spaces around and between terms are ignored.
            Assert.Equal("RTSP channel", Assert.Single(finder.Find(" generic  channel ")).Model);
            // Terms that belong to different models match nothing.
            Assert.Empty(finder.Find("axis channel"));
            // An empty query returns five patterns.
            Assert.Equal(5, finder.Find("").Length);
        }

        [Fact]
        public void BuildsTheChosenModelsStreamUrisAndMarksTheOneThatDoesNotAnswer()
        {
            // The model's RTSP address is on the standard port; its HTTP one (port 80) finds nobody.
            var rtsp = new TcpListener(IPAddress.Loopback, 554);
            rtsp.Start();
            Task.Run(() =>
            {
                using (var client = rtsp.AcceptTcpClient())
                {
                    var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                    // Reads header lines until the blank line that ends the request, then sends a
                    // 200 OK. Only one client is accepted.
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    var answer = Encoding.ASCII.GetBytes("RTSP/1.0 200 OK\r\nCSeq: 1\r\nContent-Length: 0\r\n\r\n");
                    client.GetStream().Write(answer, 0, answer.Length);
                }
            });
            using (var model = new AddCameraWizardModel(new StreamUriPatternsFinder(new StreamUriPatternsStorage()), null))
            using (var checkedBoth = new ManualResetEventSlim())
            {
                UriInfo[] uris = null;
                model.ObserveStreamUris().Subscribe(u =>
                {
                    uris = u;
                    // Signals only after both URIs have been checked, because IsBroken stays null
                    // until then.
                    if (u.Length == 2 && u.All(i => i.IsBroken.HasValue))
                        checkedBoth.Set();
                });
                // As the wizard's address box does.
                typeof(AddCameraWizardModel).GetMethod("SetIpAddress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(model, new object[] { "127.0.0.1" });
                model.SetUsername("admin");
                model.SetPassword("secret");
                model.SetFilter("Axis RC4010");

                // Twenty seconds is the limit for both checks to finish.
                Assert.True(checkedBoth.Wait(20000));
                rtsp.Stop();
                Assert.False(uris.Single(u => u.Uri.Scheme == "rtsp").IsBroken);
                // The RTSP URI comes first, built on the standard port 554.
                Assert.Equal("rtsp://127.0.0.1:554/axis-media/media.amp?resolution=720x480", uris[0].Uri.ToString());
                Assert.True(uris.Single(u => u.Uri.Scheme == "http").IsBroken);
                Assert.Equal("http://127.0.0.1/axis-cgi/mjpg/video.cgi?resolution=720x480", uris[1].Uri.ToString());
            }
        }
    }
}
