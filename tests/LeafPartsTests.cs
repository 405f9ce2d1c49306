using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Garlebex.AddIns.EventReceiverHost;
using Garlebex.AddIns.EventReceiverHVAs;
using Helper;
using utils;
using Xunit;

namespace Garlebex.Tests
{
    public class SetupLauncherTests
    {
        private static int RunLauncher(params string[] args)
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SetupLauncher.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + string.Join(" ", args)) { UseShellExecute = false };
            using (var process = Process.Start(start))
            {
                Assert.True(process.WaitForExit(60000));
                return process.ExitCode;
            }
        }

        [Fact]
        public void StartsTheInstallerNamedByUpdpathInAnyOptionForm()
        {
            var marker = Path.Combine(Path.GetTempPath(), "setup-" + Guid.NewGuid() + ".txt");
            var script = marker + ".sh";
            File.WriteAllText(script, "#!/bin/sh\necho started > \"" + marker + "\"\n");
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();

            Assert.Equal(0, RunLauncher("/updpath=" + script, "--apppid=notanumber", "-wdpid="));
            for (int i = 0; i < 100 && !File.Exists(marker); i++) Thread.Sleep(100);
            Assert.True(File.Exists(marker));
        }

        [Fact]
        public void FailsWithoutUpdpath()
        {
            // -1 as the exit status of a process is 255
            Assert.Equal(-1 & 0xFF, RunLauncher("-apppid=0", "-wdpid="));
        }
    }

    [Collection("OnePerProcess")]
    public class AddInHostTests
    {
        private class ListLogger : IAddInLogger
        {
            public readonly List<string> Lines = new List<string>();
            public void LogError(string message) { lock (Lines) Lines.Add("E " + message); }
            public void LogWarning(string message) { lock (Lines) Lines.Add("W " + message); }
            public void LogInfo(string message) { lock (Lines) Lines.Add("I " + message); }
        }

        [Fact]
        public void FindsActivatesAndFeedsTheSampleAddIn()
        {
            var logger = new ListLogger();
            var pipeline = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pipeline");
            var host = EventReceiverHost.Instance;
            host.Init(new InitInfo("1.2.3", "user", logger), pipeline, Path.Combine(pipeline, "AddIns"));
            Assert.Contains(logger.Lines, l => l.StartsWith("I AddInEventReceiverSample add-in was activated"));
            Assert.Contains(logger.Lines, l => l.Contains("AddInEventReceiverSample::Init") && l.Contains("1.2.3"));

            var channel = Guid.NewGuid().ToString();
            host.EventReceiver.OnEvent(new EventInfo("RegionJoin", DateTimeOffset.Now, channel, "Gate \"A\"", "7", "rule-1", "Door", "/tmp/s.jpg"));
            host.EventReceiver.Ping();
            host.Unload();

            var csv = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorvetia", "Events", $"events_{DateTime.Now:yyyy-MM-dd}.csv");
            var lines = File.ReadAllLines(csv);
            Assert.Equal("Channel ID,Channel name,Object ID,Rule ID,Rule name,Snapshot path,Timestamp,Type", lines[0]);
            var row = lines.Single(l => l.Contains(channel));
            Assert.StartsWith($"\"{channel}\",\"Gate A\",\"7\",\"rule-1\",\"Door\",\"/tmp/s.jpg\",", row);
            Assert.EndsWith(",\"RegionJoin\"", row);
            Assert.Contains(logger.Lines, l => l.Contains("AddInEventReceiverSample::Ping()"));
            Assert.Contains(logger.Lines, l => l.Contains("AddInEventReceiverSample::Dispose()"));
            Assert.DoesNotContain(logger.Lines, l => l.StartsWith("E "));
        }
    }

    public class AsyncUtilsTests
    {
        [Fact]
        public async Task QueueAnswersDequeuesInOrderAndCancelsThemOnDispose()
        {
            var queue = new AsyncQueue<int>();
            queue.Enqueue(1);
            queue.Enqueue(2);
            Assert.Equal(1, await queue.Dequeue());
            Assert.Equal(2, await queue.Dequeue());

            var waiting = new[] { queue.Dequeue(), queue.Dequeue(), queue.Dequeue() };
            queue.Enqueue(3);
            queue.Enqueue(4);
            Assert.Equal(3, await waiting[0]);
            Assert.Equal(4, await waiting[1]);
            Assert.Empty(queue.Dispose());
            await Assert.ThrowsAsync<TaskCanceledException>(async () => await waiting[2]);
            Assert.Throws<ObjectDisposedException>(() => queue.Enqueue(5));
        }

        [Fact]
        public async Task MonitorLetsTheFirstInAndTheNextOnExit()
        {
            var monitor = new AsyncMonitorCon();
            Assert.True(monitor.Enter().Wait(1000));
            var second = monitor.Enter();
            Assert.False(second.IsCompleted);
            monitor.Exit();
            await second;
        }
    }

    public class HelperTests
    {
        [Fact]
        public void Crc32OfAKnownString()
        {
            Assert.Equal(0x414FA339u, Crc32.Compute(Encoding.ASCII.GetBytes("The quick brown fox jumps over the lazy dog")));
            Assert.Equal(0x414FA339u, "The quick brown fox jumps over the lazy dog".GetPhpCRC());
        }

        [Fact]
        public void PermitsTheOldestLiveChannelsPlusFileChannels()
        {
            // The manager delivers on the context it is built on, as the program builds it on the UI thread.
            var testContext = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            var manager = new PermissionManager();
            SynchronizationContext.SetSynchronizationContext(testContext);
            var t0 = new DateTime(2020, 1, 1, 10, 0, 0);
            var live = Enumerable.Range(0, 3).Select(i => new ChannelDescription(Guid.NewGuid(), t0.AddMinutes(5 * (2 - i)), false)).ToArray();
            var file = new ChannelDescription(Guid.NewGuid(), t0.AddDays(-1), true);
            var channels = new BehaviorSubject<ChannelDescription[]>(live.Concat(new[] { file }).ToArray());
            var licence = new BehaviorSubject<ChannelsManagerData>(new ChannelsManagerData { count = 2 });
            using (manager.Start(channels, licence))
            {
                var permitted = manager.ObservePermittedChannels.FirstAsync().Wait();
                Assert.Equal(new[] { live[2].Id, live[1].Id, file.Id }, permitted);
                licence.OnNext(new ChannelsManagerData { count = 0 });
                permitted = manager.ObservePermittedChannels.FirstAsync().Wait();
                Assert.Equal(new[] { live[2].Id, live[1].Id, live[0].Id, file.Id }, permitted);
                Assert.Equal(0, manager.ObservePermittedCount.FirstAsync().Wait());
            }
        }
    }
}
