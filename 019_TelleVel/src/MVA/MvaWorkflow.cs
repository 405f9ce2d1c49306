/*
 * Runs per-frame video analytics through MvaLib and turns the results into overlays, events,
 * snapshots and histograms. NewFrame hands each frame to _mvaLib.NextFrame, which fills a Metadata
 * object. The frame then goes to DrawMetadata for annotation on a BGRA copy and to GenerateEvents,
 * and FillHistograms runs when histograms are enabled. The heatmap and trajectory map are created
 * lazily at the end of NewFrame; NewSize, SetConfigAsString and the reset methods drop them so the
 * next frame builds fresh ones. ruleBlinks keeps each rule's alarm blink counter from one frame to
 * the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using TelleVel.MVA.Exceptions;
using TelleVel.MVA.Extensions;
using TelleVel.MVA.Flow;
using TelleVel.VaCommon.Flow;
 
namespace TelleVel.MVA
{
    class MvaWorkflow : Workflow
    {
        /// <summary>
        /// When false, overlays are drawn only on frames that carry at least one event whose event
        /// setting has SaveScreens on, so snapshots stay annotated.
        /// </summary>
        public bool doRender = true;
         
        private Mutex _mutex = new Mutex();
        private MvaLib _mvaLib = null;
        private VaConfig _vaConfig;
        private Flow.HeatMap _heatmap = null;
        private Ffmpeg.Frame _trajectoryMap = null;
        private Font _font = null;
        private Pen _objectPen;
        private Pen _rulePenRegular, _rulePenAlarmed;
        /// <summary>
        /// Alpha 112 gives a translucent backing behind rule labels so the white text stays
        /// readable on any video.
        /// </summary>
        System.Drawing.SolidBrush BLACK_BRUSH = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(112, 0, 0, 0)); // black
        /// <summary>
        /// Font size at a 640-pixel-wide frame; DrawMetadata scales it by output width / 640 with a
        /// floor of 6.5.
        /// </summary>
        private const int INITIAL_FONT_SIZE = 8;
        /// <summary>
        /// Blink timing: an event on a rule starts a counter at 0, and each drawn frame adds 40.
        /// Integer division gives a phase length of 800 / 3 = 266, and even phases use the red pen.
        /// Trace: 40 and 240 are red (phase 0), 280 is blue (phase 1), 560 is red (phase 2), 800 is
        /// blue (phase 3), and at 840 the entry is removed.
        /// </summary>
        private const int RULE_BLINK_TIME = 800;
        private const int RULE_BLINK_NUM = 3;
        /// <summary>
        /// Scale factor the current pens were built for; a new factor forces the pens to be
        /// rebuilt.
        /// </summary>
        private double _drawSizeCoeff = 1.0;

        /// <summary>
        /// Rule GUID to blink counter; an entry exists only while that rule is blinking.
        /// </summary>
        Dictionary<Guid, int> ruleBlinks = new Dictionary<Guid, int>();

        /// <summary>
        /// Keyed by rule GUID, so each frame's FillHistograms overwrites a rule's previous entry
        /// rather than accumulating.
        /// </summary>
        public Dictionary<Guid, double[]> counterHistogram = new Dictionary<Guid, double[]>();
        public Dictionary<Guid, int[]> lifetimeHistogram = new Dictionary<Guid, int[]>();

        public MvaWorkflow(VaConfig config) : base(config)
        {
            _vaConfig = config;
            _mvaLib = new MvaLib();

            try
            {
                // If the configured font name cannot be used, the fallback writes the system
                // default name back into _options, so later size-driven rebuilds in DrawMetadata
                // use a name that works.
                _font = new Font(_options.fontName, INITIAL_FONT_SIZE, FontStyle.Bold);
            }
            catch
            {
                _options.fontName = System.Drawing.SystemFonts.DefaultFont.Name;
                _font = new Font(_options.fontName, INITIAL_FONT_SIZE, FontStyle.Bold);
            }
        }

        ~MvaWorkflow()
        {
            // Dispose also suppresses finalization, so this path runs only when Dispose was never
            // called.
            Dispose();
        }

        public void SetVaConfig(VaConfig config)
        {
            // Replaces the configuration NewFrame reads on every frame. An existing heatmap keeps
            // its grid size until something resets it.
            _vaConfig = config;
            SetVaOptions(config);
        }

        public override void Dispose()
        {
            if (_mvaLib != null)
            {
                _mvaLib.Dispose();
                // Clearing the field makes a second Dispose call skip the release.
                _mvaLib = null;
            }
            GC.SuppressFinalize(this);
        }

        public override VaCommon.Flow.Version GetVersion()
        {
            return _mvaLib.GetVersion();
        }

        public override string GetConfigAsString()
        {
            return _mvaLib.GetConfigAsString();
        }

        public HeatMap GetHeatmap()
        {
            return _heatmap;
        }

        public override bool SetConfigAsString(string xml)
        {
            // The maps are reset even when the engine rejects the XML. The next NewFrame rebuilds
            // them and hands them to _mvaLib.
            bool result = _mvaLib.SetConfigAsString(xml);
            ResetTrackMap();
            ResetHeatmap(); // Heatmap Size should be updated...
            return result;
        }

        public override string GetModelAsString()
        {
            return _mvaLib.GetModelAsString();
        }

        public void ResetHeatmap()
        {
            // Only drops the reference. The next NewFrame allocates a zeroed HeatMap sized from
            // _vaConfig.Heatmap and gives it to _mvaLib; the old pin is freed by the HeatMap
            // finalizer.
            _heatmap = null;
        }

        public override bool SetModelAsString(string xml)
        {
            bool result = _mvaLib.SetModelAsString(xml);
            return result;
        }

        public override void NewSize(int width, int height)
        {
            // A zero dimension leaves both maps as they are.
            if (width != 0 && height != 0)
            {
                ResetHeatmap();
                ResetTrackMap();
            }
        }

        public override void NewFrame(Ffmpeg.Frame input, out Ffmpeg.Frame output)
        {
            // Output stays null when neither debug output nor any annotation is enabled. Events
            // then snapshot the raw input.
            output = null;

            Metadata metadata = new Metadata();

            // Do analytics on the frame
            if (_vaConfig.debugOutput)
            {
                Ffmpeg.Frame debugOutput = input.Convert(Ffmpeg.PlayflowDll.PixelFormat.BGRA, true);
                // In debug mode the engine receives a BGRA copy as its third argument, and that
                // copy becomes the output.
                _mvaLib.NextFrame(input, metadata, debugOutput);
                output = debugOutput.Convert(Ffmpeg.PlayflowDll.PixelFormat.BGRA, false);
            }
            else
            {
                _mvaLib.NextFrame(input, metadata, null);
                if (_vaConfig.AnnotateObjects // Case when nothing should be drawn -- do not clone frame (optimization)
                    || _vaConfig.AnnotateRules
                    || _vaConfig.AnnotateTime)
                {
                    output = input.Convert(Ffmpeg.PlayflowDll.PixelFormat.BGRA, false);
                }
            }

            if (output != null && output.planes.Length == 0)
                throw new ArgumentException("Output frame has no planes!");

            GenerateMetadata(metadata);

            if (_vaConfig.AnnotateTime == true)
            {
                // Output is always set here, because AnnotateTime is part of the condition that
                // creates it and debug mode creates it as well. DrawMetadata reads this time for
                // the clock overlay.
                output.currentFileTime = input.currentFileTime; // transfer current time metadata to the new frame
            }

            bool needDrawMetadata = false;
            if (!doRender)
            {
                // Only one matching event is needed, but the loop checks them all.
                for (int i = 0; i < metadata.events.Length; i++)
                {
                    var currEventSetting = _vaConfig.eventsSettings.FirstOrDefault(ev => ((ev.typeId == metadata.events[i].type) && (ev.SaveScreens == true)));
                    if (currEventSetting != null)
                        needDrawMetadata = true;
                }
            }

            // draw metadata
            try
            {
                // The catch swallows every drawing failure, including the collected
                // DrawMetadataExceptions, so events and histograms are still produced for this
                // frame.
                if (output != null && (doRender || needDrawMetadata))
                    DrawMetadata(metadata, output);
            }
            catch
            {
            }

            // Snapshots use the annotated frame when one exists, so saved images show boxes and
            // rule lines.
            GenerateEvents(metadata, output == null ? input : output);

            if (_vaConfig.EnableHistograms)
                FillHistograms(metadata);

            // These maps are attached only after this frame's NextFrame call, so the engine sees
            // them from the next frame on.
            if (_heatmap == null)
            {
                _heatmap = new Flow.HeatMap(_vaConfig.Heatmap.xCells, _vaConfig.Heatmap.yCells);
                _mvaLib.SetHeatMap(_heatmap);
            }

            if (_trajectoryMap == null)
            {
                // Built from the current input frame, so a map created after NewSize matches the
                // new frame size.
                _trajectoryMap = input.Convert(Ffmpeg.PlayflowDll.PixelFormat.BGRA, true);
                _mvaLib.SetTrajectoryMap(_trajectoryMap);
            }
        }

        private void FillHistograms(Metadata metadata)
        {
            // Form histograms per rule
            for (int j = 0; j < metadata.rules.Length; j++)
            {
                Flow.Rule rule = (Flow.Rule)metadata.rules[j];
                // Tripwire rules carry only a crossing counter, so only queue and cash-desk rules
                // get histogram entries.
                if (rule.type != (int)Flow.Rule.Type.Tripwire)
                {
                    counterHistogram[rule.guid] = rule.counterHistogram;
                    lifetimeHistogram[rule.guid] = rule.lifetimeHistogram;
                }
            }
        }

        /// <summary>
        /// Draws in place into the output frame's first plane; collects per-item failures and
        /// throws them together at the end so one bad item does not stop the rest.
        /// </summary>
        /// <summary>
        /// A label from the application's string resources. Where WPF can't be loaded (Mono) the
        /// lookup fails at its call here, and the key itself is the label, so the overlay is drawn.
        /// </summary>
        private static string ResourceString(string key)
        {
            try
            {
                return FindResourceString(key);
            }
            catch (System.IO.FileNotFoundException)
            {
                return key;
            }
        }

        /// <summary>
        /// Keeping the WPF call in its own non-inlined method means a missing WPF assembly fails
        /// when this method is compiled at its call, inside ResourceString's try, and not when
        /// ResourceString itself is compiled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string FindResourceString(string key)
        {
            return (string)System.Windows.Application.Current.FindResource(key);
        }

        /// <summary>
        /// Draws object boxes and trajectories, rule polygons with labels and alarm blinking, and a
        /// clock overlay. Each item has its own try. A failed bitmap wrap aborts at once; other
        /// failures are gathered and rethrown together after drawing.
        /// </summary>
        private void DrawMetadata(Metadata metadata, Ffmpeg.Frame output)
        {
            if (!output.isValid() || output.format != Ffmpeg.PlayflowDll.PixelFormat.BGRA)
                return; // nothing to draw on
            if (!_vaConfig.AnnotateObjects && !_vaConfig.AnnotateRules && !_vaConfig.AnnotateTime)
                return;//  Nothing to draw (default/initial case, frame duplication will not performed)


            List<Exception> drawExceptions = new List<Exception>();

            // Example: a 1280-wide frame gives coeff 2.0 and font size 16. A 320-wide frame gives
            // 0.5, so 4 is raised to the 6.5 floor.
            double coeff = output.width / 640.0;
            float fontSize = (float)Math.Max((INITIAL_FONT_SIZE * coeff), 6.5);

            // The font is rebuilt only when the computed size changes, not on every frame.
            if (_font.Size != fontSize)
                _font = new Font(_options.fontName, fontSize, FontStyle.Bold);

            if (_objectPen == null || _drawSizeCoeff != coeff)
            {
                _objectPen = new Pen(Color.Lime, (float)(_objectLineWidth * coeff));
                _rulePenRegular = new Pen(Color.DeepSkyBlue, (float)(_ruleLineWidth * coeff));
                // The alarmed pen is twice the regular rule width, so blinking rules also look
                // thicker.
                _rulePenAlarmed = new Pen(Color.Red, (float)(2 * _ruleLineWidth * coeff));
                _drawSizeCoeff = coeff;
            }

            int width = output.width;
            int height = output.height;
            // A null plane makes these null, and the .Value calls below throw inside the try. The
            // exception records which of the two was missing.
            int? stride = output.planes[0]?.stride;
            nint? bytes = output.planes[0]?.bytes;

            Bitmap bmp;
            try
            {
                // This Bitmap wraps the frame's own pixel memory, so everything drawn lands
                // directly in the output frame without a copy back.
                bmp = new Bitmap(width, height, stride.Value,
                    PixelFormat.Format32bppPArgb, bytes.Value);
            }
            catch(Exception ex)
            {
                var newEx = new DrawMetadataCreateBitmapException(ex, width, height, !(stride.HasValue), !(bytes.HasValue));
                drawExceptions.Add(newEx);
                throw new DrawMetadataExceptions(drawExceptions, width, height);
            }

            using (bmp)
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CompositingQuality = CompositingQuality.HighSpeed;
                    g.SmoothingMode = SmoothingMode.None;
                    g.InterpolationMode = InterpolationMode.NearestNeighbor;
                    g.PixelOffsetMode = PixelOffsetMode.None;
                    // The clip keeps shapes and labels from writing outside the frame buffer.
                    Rectangle imageRect = new Rectangle(0, 0, bmp.Width, bmp.Height); // to ensure that we draw restricted within the Image borders
                    g.Clip = new Region(imageRect);

                    // Здесь рисуем размеченные объекты
                    if (_vaConfig.AnnotateObjects && (!(metadata.objects is null)))
                        for (int i = 0; i < metadata.objects.Length; i++)
                        {
                            VaCommon.Flow.Object object_ = metadata.objects[i];

                            List<Point> trajectory = new List<Point>();
                            try
                            {
                                g.DrawRectangle(_objectPen, object_.rect);
                                // GetTrajectory keeps only points outside the box and closes the
                                // line at the box edge.
                                if (_vaConfig.annotateMetadataTrajectory)
                                {
                                    trajectory = GetTrajectory(object_);
                                    if (trajectory.Count > 1)
                                        g.DrawLines(_objectPen, trajectory.ToArray());
                                }
                            }
                            catch(Exception ex)
                            {
                                var newEx = new DrawMetadataAnnotateObjectsException(ex, object_.rect, trajectory);
                                drawExceptions.Add(newEx);
                            }
                        }


                    // Здесь рисуем линии
                    if (_vaConfig.AnnotateRules && (!(metadata.rules is null)))
                        for (int i = 0; i < metadata.rules.Length; i++)
                        {
                            Flow.Rule rule = (Flow.Rule)metadata.rules[i];
                            // Rules with no points are skipped, so points[0] is always present for
                            // the label position below.
                            if ((rule.points?.Length ?? 0) == 0)
                                continue;

                             
                            Point[] points = rule.points;
                            try
                            {
                                bool blinkFlag = false;
                                // Only the first event on this rule matters. An already running
                                // counter is not restarted, so a rule that keeps firing blinks one
                                // full cycle and then starts again.
                                for (int j = 0; j < metadata.events?.Length; j++)
                                {
                                    if ((metadata.events[j] as Flow.Event).ruleGuid == rule.guid)
                                    {
                                        if (ruleBlinks.ContainsKey(rule.guid))
                                            break;
                                        else
                                        {
                                            ruleBlinks.Add(rule.guid, 0);
                                            break;
                                        }
                                    }
                                }

                                // The counter advances only on frames where rules are drawn, so
                                // blink timing follows drawn frames.
                                if (ruleBlinks.ContainsKey(rule.guid))
                                    ruleBlinks[rule.guid] += 40;

                                if (ruleBlinks.ContainsKey(rule.guid) && ((ruleBlinks[rule.guid] / (RULE_BLINK_TIME / RULE_BLINK_NUM)) % 2 == 0))
                                    blinkFlag = true;
                                if (ruleBlinks.ContainsKey(rule.guid) && ruleBlinks[rule.guid] > RULE_BLINK_TIME)
                                    ruleBlinks.Remove(rule.guid);


                                Pen rulePen = blinkFlag ? _rulePenAlarmed : _rulePenRegular;
                                if (points.Length > 0)
                                {
                                    g.DrawPolygon(rulePen, points);

                                    StringBuilder str1 = new StringBuilder(rule.name);
                                    StringBuilder str2 = new StringBuilder();

                                    // This is the histogram-weighted mean of bin indices. Example:
                                    // bins 0.8, 0.5, 0.3 give (0*0.8 + 1*0.5 + 2*0.3) / 1.6 =
                                    // 0.6875, shown as 0.7.
                                    double avgWaitingTime = 0;
                                    int factor = 0;
                                    foreach (double v in rule.counterHistogram)
                                    {
                                        avgWaitingTime += factor * v;
                                        factor++;
                                    }
                                    // An all-zero histogram skips the division and leaves the
                                    // average at 0.
                                    if (rule.counterHistogram.Sum() > 0)
                                        avgWaitingTime /= rule.counterHistogram.Sum();
                                    avgWaitingTime = Math.Max(0, avgWaitingTime);

                                    if (metadata.rules[i].type == (int)Flow.Rule.Type.CashDesk)
                                    {
                                        // Labels come from WPF application resources (see ResourceString).
                                        string motionEnableLabel = rule.motionEnable ? ResourceString("MotionOn") : ResourceString("MotionOff");
                                        str1.Append(string.Format(" {0} ", motionEnableLabel));
                                    }

                                    // Tripwires show their counter in brackets on the name line.
                                    // Other rules put the count and average on a second line, and
                                    // only when incomingCount is set.
                                    if (rule.type == (int)Flow.Rule.Type.Tripwire)
                                        str1.AppendFormat(" ({0})", rule.counter); // Line With Crossing Objects
                                    else // Queue/Zone with Object Counter
                                    {
                                        // The TotalAvg resource is a format string taking {0} for
                                        // the counter and {1} for the average. When the key itself
                                        // is returned it has no placeholders, and the values are
                                        // not shown.
                                        if (rule.incomingCount == true)
                                            str2.AppendFormat(ResourceString("TotalAvg"), rule.counter, Math.Round(avgWaitingTime, 1));
                                    }

                                    if (rule.crowdEnable)
                                        str1.Append(string.Format(" {0} ", ResourceString("CrowdPresent")));


                                    SizeF textsize = g.MeasureString(str1.ToString(), _font);
                                    SizeF textsize2 = g.MeasureString(str2.ToString(), _font);

                                    // The name line sits above the rule's first point and the
                                    // second line below it, each on its own translucent backing.
                                    g.FillRectangle(BLACK_BRUSH, new Rectangle(points[0].X, points[0].Y - (int)textsize.Height, (int)textsize.Width, (int)textsize.Height));
                                    if (str2.ToString() != "")
                                        g.FillRectangle(BLACK_BRUSH, new Rectangle(points[0].X, points[0].Y, (int)textsize2.Width, (int)textsize2.Height));
                                    g.DrawString(str1.ToString(), _font, Brushes.White, points[0].X, points[0].Y - textsize.Height);
                                    g.DrawString(str2.ToString(), _font, Brushes.White, points[0].X, points[0].Y);
                                }
                            }
                            catch (Exception ex)
                            {
                                var newEx = new DrawMetadataAnnotateRulesException(ex, points);
                                drawExceptions.Add(newEx);
                            }
                        }

                    if (_vaConfig.AnnotateTime)
                    {
                        try
                        {
                            // DateTime.MaxValue marks a frame without file time, so wall-clock
                            // time is shown instead.
                            System.DateTime outputFileDateTime = (output.currentFileTime == DateTime.MaxValue) ? System.DateTime.Now : output.currentFileTime;
                            string timeStr = outputFileDateTime.ToString();
                            SizeF textsize = g.MeasureString(timeStr, _font);

                            // Right-aligns the text 2 pixels from the frame edge. The backing
                            // starts 10 pixels further left and is 20 wider and 4 taller than the
                            // text.
                            float x0 = (float)((float)output.width - textsize.Width - 2f);
                            int y0 = (int)2;

                            Point leftTopCorner = new Point((int)x0 - 10, 0);
                            Size textBackgroundSize = new Size((int)textsize.Width + 20, (int)textsize.Height + 4);

                            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(100, 0, 0, 0))) // black, alpha=100
                            {
                                g.FillRectangle(brush, new Rectangle(leftTopCorner, textBackgroundSize)); // black background for text
                            }
                            g.DrawString(timeStr, _font, Brushes.Yellow, x0, y0);
                        }
                        catch (Exception ex)
                        {
                            var newEx = new DrawMetadataAnnotateTimeException(ex);
                            drawExceptions.Add(newEx);
                        }
                    }
                }
            }

            // Thrown only after all objects, rules and the clock were attempted.
            if (drawExceptions.Count > 0)
                throw new DrawMetadataExceptions(drawExceptions, width, height);
        }


        /// <summary>
        /// Returns the trajectory points that lie outside the object's box, plus a final point on
        /// the box border, so the drawn line meets the box. The border point is the projection of
        /// the last kept point onto the segment between the two corners nearest to it.
        /// </summary>
        private List<Point> GetTrajectory(VaCommon.Flow.Object object_)
        {
            List<Point> trajectory = new List<Point>(); 
            foreach (Position pos in object_.trajectory)
            {
                if (pos != null && !object_.rect.Contains(pos.point))
                    trajectory.Add(pos.point);
            }

            // With no outside points there is nothing to connect, and no border point is added.
            if (trajectory.Count == 0) return trajectory;
            Func<Point, Point, double> sqrdist = (p1, p2) => (p1.X - p2.X) * (p1.X - p2.X) + (p1.Y - p2.Y) * (p1.Y - p2.Y);

            Point lastpoint = trajectory.Last();
            Point scplast_point = lastpoint, scplast_point2 = lastpoint, intersection = lastpoint;
            Point[] rect_points = {
                new Point(object_.rect.X, object_.rect.Y),
                new Point(object_.rect.X + object_.rect.Width, object_.rect.Y),
                new Point(object_.rect.X,object_.rect.Y + object_.rect.Height),
                new Point(object_.rect.X + object_.rect.Width, object_.rect.Y + object_.rect.Height)
            };

            // Example: box (10,10,20,20) and last point (20,0). Corners (10,10) and (30,10) both
            // have squared distance 200. The strict < keeps (10,10) as nearest, and the second
            // pass picks (30,10).
            double mindist = double.MaxValue;
            for (int i = 0; i < 4; i++)
            {
                if (sqrdist(lastpoint, rect_points[i]) < mindist)
                {
                    scplast_point = rect_points[i];
                    mindist = sqrdist(lastpoint, rect_points[i]);
                }
            }
            mindist = double.MaxValue;
            for (int i = 0; i < 4; i++)
            {
                if (scplast_point != rect_points[i] && sqrdist(lastpoint, rect_points[i]) < mindist)
                {
                    scplast_point2 = rect_points[i];
                    mindist = sqrdist(lastpoint, rect_points[i]);
                }
            }
            // Continuing the example, the projection onto the top edge has t = 0.5, so (20,10) is
            // appended. Only the closest point is used; the returned distance is ignored.
            FindDistanceToSegment(lastpoint, scplast_point, scplast_point2, out intersection);
            trajectory.Add(intersection);

            return trajectory;
        } 

        /// <summary>
        /// Returns the distance from pt to segment p1-p2 and gives the nearest point on it through
        /// closest. t is the projection parameter: below 0 snaps to p1, above 1 snaps to p2,
        /// otherwise the point is interpolated and truncated to integers.
        /// </summary>
        double FindDistanceToSegment(Point pt, Point p1, Point p2, out Point closest)
        {
            float dx = p2.X - p1.X;
            float dy = p2.Y - p1.Y;
            // A segment of zero length has no direction, so p1 itself is the nearest point.
            if ((dx == 0) && (dy == 0))
            {
                closest = p1;
                dx = pt.X - p1.X;
                dy = pt.Y - p1.Y;
                return Math.Sqrt(dx * dx + dy * dy);
            }

            float t = ((pt.X - p1.X) * dx + (pt.Y - p1.Y) * dy) / (dx * dx + dy * dy);

            if (t < 0)
            {
                closest = new Point((int)p1.X, (int)p1.Y);
                dx = pt.X - p1.X;
                dy = pt.Y - p1.Y;
            }
            else if (t > 1)
            {
                closest = new Point((int)p2.X, (int)p2.Y);
                dx = pt.X - p2.X;
                dy = pt.Y - p2.Y;
            }
            else
            {
                closest = new Point((int)(p1.X + t * dx), (int)(p1.Y + t * dy));
                dx = pt.X - closest.X;
                dy = pt.Y - closest.Y;
            }
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// Assigns a snapshot file name to each event whose settings ask for screenshots, then
        /// hands every event to GenerateEvent. At most one frame copy is made per call. It is saved
        /// once as JPEG on a background task and copied to the remaining names, so all events from
        /// one frame share the same image.
        /// </summary>
        private void GenerateEvents(Metadata metadata, Ffmpeg.Frame frame)
        {
            Ffmpeg.Frame lastSnapshot = null;

            List<string> screenshotFiles = new List<string>();

            // Генерация событий по записям из каждой макросхемы
            for (int i = 0; i < metadata.events.Length; i++)
            {
                // Video file time, when present, wins over the event time, so names from recorded
                // video match the recording.
                DateTime eventDateTime = metadata.events[i].time;
                if (metadata.events[i].videoFileTime != DateTime.MaxValue)
                    eventDateTime = metadata.events[i].videoFileTime;

                // Time parts are separated by hyphens, so the name contains no colons.
                string dateTimeString = eventDateTime.ToString("yyyy-MM-dd HH-mm-ss-fff");

                // Make snapshot only if needed:
                if (frame != null && _vaConfig.eventsSettings.FirstOrDefault(ev => ((ev.typeId == metadata.events[i].type) && (ev.SaveScreens == true)))!=null)
                {
                    VaCommon.Flow.Event ev = metadata.events[i];
                    string objectMark = (ev.objectId == -1) ? " " : $" {ev.objectId} "; // Do not render "-1" nonsense
                    // The type segment is the Types name, or the bare number for a value with no
                    // member.
                    string snapshotFileMask = Path.Combine(_vaConfig.SnapshotsDir(), $"{(Flow.Event.Types)ev.type}{objectMark}{dateTimeString}");

                    string localSnapshotName = snapshotFileMask + ".jpg";
                    // Events that produce the same name share one file entry, but each still gets
                    // the path.
                    if (!screenshotFiles.Contains(localSnapshotName))
                        screenshotFiles.Add(localSnapshotName);
                    metadata.events[i].screenshotPath = localSnapshotName;

                    if (lastSnapshot == null)
                        lastSnapshot = frame.Convert(Ffmpeg.PlayflowDll.PixelFormat.BGRA, true);
                }

                // screenshotPath is set before this call, but the file is written later by the
                // background task and may not exist yet when the event is handled.
                GenerateEvent(metadata.events[i], metadata);
            }



            if (lastSnapshot != null)
            {

                System.Threading.Tasks.Task.Run(() =>
                {
                    try
                    {
                        // The bitmap wraps the copy's memory; Format32bppRgb ignores the alpha
                        // byte.
                        Bitmap newScreenshot = new Bitmap(lastSnapshot.width, lastSnapshot.height,
                            lastSnapshot.planes[0].stride, PixelFormat.Format32bppRgb,
                            lastSnapshot.planes[0].bytes);

                        var jpgEncoder = GetEncoderInfo("image/jpeg");
                        var jpgEncoderEncoderParameters = new EncoderParameters(1);
                        // Quality 60 on the 0–100 JPEG scale.
                        System.Drawing.Imaging.EncoderParameter jpgEncoderEncoderParameter = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 60L);
                        jpgEncoderEncoderParameters.Param[0] = jpgEncoderEncoderParameter;

                        newScreenshot.Save(screenshotFiles[0], jpgEncoder, (EncoderParameters)jpgEncoderEncoderParameters);

                        for (int i = 1; i < screenshotFiles.Count; i++)
                        {
                            File.Copy(screenshotFiles[0], screenshotFiles[i]);
                        }

                        return;
                    }
                    catch
                    {
                        return;
                    }
                    finally
                    {
                        // Runs after success or failure, so the frame copy is always released once
                        // the task ends.
                        lastSnapshot.Dispose();
                        lastSnapshot = null;
                    }
                });
            }
        }

        public System.Windows.Media.Imaging.WriteableBitmap GetTrackMap()
        {
            const Ffmpeg.PlayflowDll.PixelFormat pxlFmt = Ffmpeg.PlayflowDll.PixelFormat.BGRA;

            System.Windows.Media.Imaging.WriteableBitmap bmp = null;
            // Null until the first NewFrame, and again after ResetTrackMap.
            if (_trajectoryMap == null)
                return bmp;
            // The conversion works on a copy, which is disposed once the WPF bitmap has been
            // built.
            using (var convertedFrame = _trajectoryMap.Convert(pxlFmt, true))
            {
                return Ffmpeg.Playflow.FrameToWriteableBitmap(convertedFrame);
            }
        }

        static ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            int j;
            var encoders = ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; ++j)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        internal void ResetTrackMap()
        {
            try
            {
                // The next NewFrame builds a new map from its input and hands it to _mvaLib.
                if (_trajectoryMap != null)
                    _trajectoryMap.Dispose();
                _trajectoryMap = null;
            }
            catch { }
        }

        public void ResetHistograms()
        {
            // Only the engine's statistics are reset; the dictionaries here keep their last arrays
            // until FillHistograms runs again.
            _mvaLib.ResetStatistic(histogramOnly: true);
        }
    }
}
