/*
 * Checks the video analytics module end to end on synthetic frames, and the XML round trip of its
 * configuration. The first test uses the two helpers to build a frame per step and a one-region
 * model, moves a square across 36 frames through MvaModule.NewFrame, and then checks the sequence
 * of raised events, the snapshot files, which heatmap rows got heat, and the region's lifetime
 * histogram. The second test serializes a VaConfig with XmlSerializer, reads it back, and checks
 * that settings, event settings and presets survive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Serialization;
using Ffmpeg;
using TelleVel.MVA;
using TelleVel.MVA.Model;
using VeldaNia.Common;
using Xunit;
using MvaEvent = TelleVel.MVA.Flow.Event;

namespace Garlebex.Tests
{
    public class AnalyticsTests
    {
        /// <summary>
        /// SquareFrame does no bounds check, so callers keep x at most 56 and y at most 40 for the
        /// 8x8 square to stay whole inside this 64x48 frame.
        /// </summary>
        internal const int Width = 64, Height = 48;

        /// <summary>A black BGRA frame with a white 8x8 square at (x, y).</summary>
        internal static Frame SquareFrame(int x, int y, double time)
        {
            var frame = new Frame(Width, Height, PlayflowDll.PixelFormat.BGRA) { timestamp = time };
            var pixels = new byte[frame.planes[0].size];
            // Row offsets use the plane's stride rather than Width × 4, so any padding at row ends
            // is skipped. Each pixel sets all four bytes, B, G, R and alpha, to 255.
            for (int row = y; row < y + 8; row++)
                for (int col = x; col < x + 8; col++)
                    for (int c = 0; c < 4; c++)
                        pixels[row * frame.planes[0].stride + col * 4 + c] = 255;
            Marshal.Copy(pixels, 0, frame.planes[0].bytes, pixels.Length);
            return frame;
        }

        /// <summary>A model whose one rule region is the right half of the frame.</summary>
        internal static ModelOnvif RightHalfModel(out RuleRegionOnvif region)
        {
            var model = new ModelOnvif(true);
            region = new RuleRegionOnvif { id = 1, name = "Right" };
            // These are the corners of the rectangle x 0 to 1, y -1 to 1, in coordinates where,
            // going by the summary, the frame spans -1 to 1 on each axis.
            foreach (var p in new[] { new PointF(0, 1), new PointF(1, 1), new PointF(1, -1), new PointF(0, -1) })
                region.points.Add(p);
            model.ruleRegions.Add(region);
            return model;
        }

        [Fact]
        public void ASquareCrossingIntoTheRegionRaisesItsEventsSnapshotsAndHeat()
        {
            var snapshots = Path.Combine(Path.GetTempPath(), "snapshots-" + Guid.NewGuid());
            var config = new VaConfig { SnapshotsPath = snapshots };
            var events = new List<MvaEvent>();
            using (var module = new MvaModule(config))
            {
                module.Model = RightHalfModel(out var region);
                module.OnEvent += (e, metadata) => events.Add((MvaEvent)e);
                // x runs 0, 2, … and stops at 50 from i = 25, so the last 11 frames hold the
                // square still. Its centre, x + 4, reaches the middle column 32 at i = 14.
                // Timestamps step 0.04 s, which is 25 fps.
                for (int i = 0; i < 36; i++)
                {
                    int x = Math.Min(2 * i, 50);
                    using (var frame = SquareFrame(x, 20, i * 0.04))
                        module.NewFrame(frame)?.Dispose();
                }

                var types = events.Select(e => (MvaEvent.Types)e.type).ToArray();
                // The exact order is asserted, so an extra or repeated event fails the test.
                Assert.Equal(new[] { MvaEvent.Types.ObjectAppear, MvaEvent.Types.RegionJoin, MvaEvent.Types.RegionLeave, MvaEvent.Types.ObjectDisappear }, types);
                var join = events[1];
                Assert.Equal(region.guid, join.ruleGuid);
                Assert.Equal("Right", join.ruleName);
                Assert.Equal(events[0].objectGuid, join.objectGuid);
                Assert.All(events, e => Assert.StartsWith(snapshots, e.screenshotPath));
                // Polls up to 400 × 50 ms, which is 20 s, until every snapshot file exists, and
                // only then checks the join's file.
                for (int i = 0; i < 400 && !events.All(e => File.Exists(e.screenshotPath)); i++) Thread.Sleep(50);
                Assert.True(File.Exists(join.screenshotPath));

                var heat = module.GetHeatmap();
                // This is the heat row of the square's centre, pixel row 24. With, say, 12 heat
                // rows: 24 × 12 / 48 = 6.
                int row = (20 + 4) * heat.Height / Height;
                Assert.True(heat.Cells.Skip(row * heat.Width).Take(heat.Width).Sum() > 0);
                // The square covers pixel rows 20 to 27, so the top four heat rows must hold no
                // heat. In the 12-row example those are pixel rows 0 to 15.
                Assert.Equal(0, heat.Cells.Take(heat.Width * 4).Sum());
                Assert.NotNull(module.GetLifetimeHistogram(region.guid));
            }
        }

        [Fact]
        public void VaConfigSurvivesXmlSerialization()
        {
            var config = new VaConfig { Enabled = false, AnnotateTime = true, DebugOutput = true, SnapshotsPath = "/tmp/s" };
            config.Heatmap.xCells = 8;
            config.FillDefaults();
            config.eventsSettings[0].Enabled = false;
            config.Presets.Add(new VaPreset { Name = "Mine", Filename = "mine.xml", External = true });
            // Index 1 is the preset just added, because after FillDefaults the default preset sits
            // alone at index 0, as the names checked below require.
            config.ActivePreset = config.Presets[1];

            var serializer = new XmlSerializer(typeof(VaConfig));
            var text = new StringWriter();
            serializer.Serialize(text, config);
            var loaded = (VaConfig)serializer.Deserialize(new StringReader(text.ToString()));

            Assert.False(loaded.Enabled);
            Assert.True(loaded.AnnotateTime);
            Assert.True(loaded.DebugOutput);
            Assert.Equal(8, loaded.Heatmap.xCells);
            Assert.Equal(config.eventsSettings.Count, loaded.eventsSettings.Count);
            Assert.False(loaded.eventsSettings[0].Enabled);
            Assert.Equal(new[] { VaConfig.DefaultPresetName, "Mine" }, loaded.Presets.Select(p => p.Name));
            Assert.Equal("mine.xml", loaded.ActivePreset.Filename);
            Assert.Equal("/tmp/s", loaded.SnapshotsPath);
        }
    }
}
