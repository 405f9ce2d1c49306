using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Xml;
using Ffmpeg;
using TelleVel.MVA.Model;
using VeldaNia.Calibration;
using VeldaNia.Common;
using Xunit;

namespace Garlebex.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ModelWithRuleRegionAndTripwireSurvivesItsXml()
        {
            var model = new ModelOnvif(true);
            var region = new RuleRegionOnvif { name = "Door" };
            region.points.Add(new PointF(-0.5, 0.5));
            region.points.Add(new PointF(0.5, 0.5));
            region.points.Add(new PointF(0, -0.25));
            region.rules.queueRule.crowdSizeMin = 4;
            region.rules.loiteringRule.time = 2.5;
            model.ruleRegions.Add(region);
            var wire = new TripwireOnvif { name = "Line", direction = TripwireDirectionType.FromRight, doubleCrossingEnable = 1 };
            wire.points.Add(new PointF(-1, 0));
            wire.points.Add(new PointF(1, 0.5));
            model.tripwires.Add(wire);

            var loaded = ModelOnvif.LoadFromString(model.ToString());

            var r = loaded.ruleRegions.Single();
            Assert.Equal(region.guid, r.guid);
            Assert.Equal("Door", r.name);
            Assert.Equal(3, r.points.Length);
            Assert.True(PointF.Equals(new PointF(0, -0.25), r.points[2]));
            Assert.Equal(4, r.rules.queueRule.crowdSizeMin);
            Assert.Equal(2.5, r.rules.loiteringRule.time);
            var w = loaded.tripwires.Single();
            Assert.Equal(wire.guid, w.guid);
            Assert.Equal(TripwireDirectionType.FromRight, w.direction);
            Assert.Equal(1, w.doubleCrossingEnable);
            Assert.True(PointF.Equals(new PointF(1, 0.5), w.points[1]));

            // A region read by a plain (unversioned) reader keeps its guid too.
            var xml = new StringBuilder();
            using (var writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
                XmlUtils.Write(writer, region, "region");
            var plain = new RuleRegionOnvif();
            using (var reader = XmlReader.Create(new StringReader(xml.ToString())))
                XmlUtils.Read(reader, plain, "region");
            Assert.Equal(region.guid, plain.guid);
        }

        [Fact]
        public void CalibratesByAHorizontalMarker()
        {
            var marker = new HorizontalMarkerF(new LineF(1, 0, 0, 0), 1);
            var parameters = Calibrator.CalibrateByHorizontalMarker(1, marker);
            Assert.Equal(3.0, parameters.CameraHeight);
            Assert.Equal(Math.PI / 2, parameters.SlopeAngle, 9);
            Assert.Equal(Math.Atan(1.0 / 3), parameters.HalfViewAngle, 9);
        }

        [Fact]
        public void ConvertsPixelsToOnvifAndBack()
        {
            var frame = new System.Drawing.Point(640, 480);
            var onvif = CoordinatesConverter.ToOnvif(new Point(160, 120), frame);
            Assert.True(PointF.Equals(new PointF(-0.5, 0.5), onvif));
            Assert.Equal(new Point(160, 120), CoordinatesConverter.FromOnvif(onvif, frame));
            Assert.Equal(new Point(160, 120), CoordinatesConverter.FromOnvif(onvif, new Point(640, 480)));
        }

        [Fact]
        public void EngineConfigLoadsGroupsAndSavesValues()
        {
            string Item(string name, string value, string def) =>
                $"<item><first>{name}</first><second><value>{value}</value><desc>d</desc><value_min>0</value_min><value_max>9</value_max><value_default>{def}</value_default></second></item>";
            var xml = "<storage><map><count>3</count>" + Item("tracker.minSize", "5", "3") + Item("tracker.maxSize", "8", "8") + Item("detector.level", "2", "1") + "</map></storage>";

            var config = VeldaNia.Config.Config.LoadFromString(xml);
            Assert.Equal(2, config.GetGroupCount());
            Assert.Equal(2, config.GetGroup("tracker").Length);
            Assert.True(config.GetGroup("tracker").Changed());

            var file = Path.GetTempFileName();
            config.Save(file);
            var loaded = VeldaNia.Config.Config.Load(file);
            Assert.Equal("5", loaded.GetGroup("tracker")[0].value.value);
            loaded.SetDefault();
            Assert.Equal("3", loaded.GetGroup("tracker")[0].value.value);
            Assert.False(loaded.GetGroup("detector").Changed());
        }
    }

    public class PlayflowTests
    {
        /// <summary>A YUV4MPEG2 file whose frame i is grey with luma 16 + 40 * i.</summary>
        public static string MakeVideo(int width, int height, int frames, int fps, Func<int, int, int, byte> luma)
        {
            var path = Path.Combine(Path.GetTempPath(), "video-" + Guid.NewGuid() + ".y4m");
            using (var file = File.Create(path))
            {
                var header = Encoding.ASCII.GetBytes($"YUV4MPEG2 W{width} H{height} F{fps}:1 Ip A1:1 C420jpeg\n");
                file.Write(header, 0, header.Length);
                for (int i = 0; i < frames; i++)
                {
                    file.Write(Encoding.ASCII.GetBytes("FRAME\n"), 0, 6);
                    for (int y = 0; y < height; y++)
                        for (int x = 0; x < width; x++)
                            file.WriteByte(luma(i, x, y));
                    var chroma = Enumerable.Repeat((byte)128, width * height / 2).ToArray();
                    file.Write(chroma, 0, chroma.Length);
                }
            }
            return path;
        }

        [Fact]
        public void PlaysAYuv4mpegFileInOrderAndSeeks()
        {
            var path = MakeVideo(8, 6, 5, 10, (i, x, y) => (byte)(16 + 40 * i));
            var frames = new List<(double time, int width, int height, byte luma, byte blue)>();
            using (var playflow = new Playflow(0, false, false))
            {
                playflow.OnFrame += frame =>
                {
                    using (frame)
                    using (var bgra = frame.Convert(PlayflowDll.PixelFormat.BGRA, true))
                    {
                        lock (frames)
                            frames.Add((bgra.timestamp, frame.width, frame.height, Marshal.ReadByte(frame.planes[0].bytes), Marshal.ReadByte(bgra.planes[0].bytes)));
                    }
                };
                playflow.Source = path;
                Assert.Equal(0.5, playflow.Duration, 6);
                Assert.Equal(new System.Windows.Size(8, 6), playflow.FrameSize);

                playflow.Start();
                for (int i = 0; i < 100 && !playflow.IsFinished; i++) Thread.Sleep(50);
                playflow.Pause();
                Assert.Equal(5, frames.Count);
                Assert.Equal(new byte[] { 16, 56, 96, 136, 176 }, frames.Select(f => f.luma));
                Assert.Equal(new[] { 0, 0.1, 0.2, 0.3, 0.4 }, frames.Select(f => Math.Round(f.time, 6)));
                Assert.All(frames, f => Assert.Equal((8, 6), (f.width, f.height)));
                // Limited-range luma 16 is black, 176 is (176-16)*255/219 = 186 grey.
                Assert.Equal(0, frames[0].blue);
                Assert.Equal(186, frames[4].blue);

                playflow.Seek(0.3);
                playflow.Step();
                Assert.Equal(136, frames.Last().luma);
                Assert.Equal(0.3, playflow.CurrentTime, 6);
            }

            Assert.Throws<Exception>(() => new Playflow(0, false, false).Source = "rtsp://127.0.0.1/none");
        }
    }
}
