/*
 * Wraps a channel's analytics workflow: configuration, the rules model and the frames reach the
 * engine through it, and the workflow's events and metadata are raised again as this module's own
 * events. Each configuration gets defaults filled in before use, and the workflow is told of every
 * frame-size change before the frame itself. Heat-map cells are turned into a coloured bitmap
 * here, and Dispose releases the workflow.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using TelleVel.MVA.Flow;
using TelleVel.VaCommon.Flow;

namespace TelleVel.MVA
{
    /// <summary>
    /// A channel's analytics: frames go in through NewFrame; events, metadata and annotated frames
    /// come out. Owns the workflow over the analytics engine.
    /// </summary>
    public class MvaModule : IDisposable
    {
        /// <summary>
        /// GetIsTopPropfile compares the active preset's name with this one.
        /// </summary>
        public const string TopCameraPresetName = "TopCameraCorrTrackerPreset";

        private readonly MvaWorkflow _workflow;
        private VaConfig _config;
        private Model.ModelOnvif _model;
        /// <summary>
        /// Starts at 0×0, so the first frame always announces its size to the workflow.
        /// </summary>
        private int _width, _height;

        public event Workflow.EventHandler OnEvent;
        public event Workflow.MetadataHandler OnMetadata;

        public MvaModule(VaConfig config)
        {
            config.FillDefaults();
            _config = config;
            _workflow = new MvaWorkflow(config);
            // Forwarded at once, so subscribers attach to the module and never to the workflow.
            _workflow.OnEvent += (e, metadata) => OnEvent?.Invoke(e, metadata);
            _workflow.OnMetadata += metadata => OnMetadata?.Invoke(metadata);
            LoadPreset();
        }

        public VaConfig Config
        {
            get { return _config; }
            set
            {
                value.FillDefaults();
                // Filenames are compared before _config is replaced; the preset is reloaded only
                // when its file changed, while the config and annotation parameters are always
                // passed on.
                bool presetChanged = value.ActivePreset?.Filename != _config.ActivePreset?.Filename;
                _config = value;
                _workflow.SetVaConfig(value);
                _workflow.UpdateAnnotationParameters();
                if (presetChanged)
                    LoadPreset();
            }
        }

        /// <summary>The rules and calibration; setting it hands the model to the engine.</summary>
        public Model.ModelOnvif Model
        {
            get { return _model; }
            set
            {
                _model = value;
                // A null model is kept here but not passed on, so the engine keeps the last model
                // it was given.
                if (value != null)
                    _workflow.SetModelAsString(value.ToString());
            }
        }

        private void LoadPreset()
        {
            if (!string.IsNullOrEmpty(_config.ActivePreset?.Filename))
                _workflow.LoadConfig(_config.ActivePreset.Filename);
        }

        /// <summary>Analyses one frame; returns the annotated frame, or null when nothing is drawn.</summary>
        public Ffmpeg.Frame NewFrame(Ffmpeg.Frame input)
        {
            // The size must reach the workflow before a frame of the new size does.
            if (input.width != _width || input.height != _height)
            {
                _width = input.width;
                _height = input.height;
                _workflow.NewSize(_width, _height);
            }
            _workflow.NewFrame(input, out var output);
            return output;
        }

        public bool GetIsTopPropfile()
        {
            return _config.ActivePreset?.Name == TopCameraPresetName;
        }

        /// <summary>Draws the overlays on every frame, or (needPause) only on frames whose events save snapshots.</summary>
        public void ChangeRender(bool needPause)
        {
            _workflow.doRender = !needPause;
        }

        public void ResetTrackMap() => _workflow.ResetTrackMap();

        public void ResetHeatmap() => _workflow.ResetHeatmap();

        public void ResetHistograms() => _workflow.ResetHistograms();

        public HeatMap GetHeatmap() => _workflow.GetHeatmap();

        public WriteableBitmap GetTrackMap() => _workflow.GetTrackMap();

        /// <summary>
        /// Null when the rule has no histogram yet.
        /// </summary>
        public int[] GetLifetimeHistogram(Guid rule) =>
            _workflow.lifetimeHistogram.TryGetValue(rule, out var histogram) ? histogram : null;

        public double[] GetCounterHistogram(Guid rule) =>
            _workflow.counterHistogram.TryGetValue(rule, out var histogram) ? histogram : null;

        /// <summary>
        /// The heat map as a width x height image: each cell's share of the hottest cell, from
        /// transparent blue to opaque red.
        /// </summary>
        public WriteableBitmap GetHeatmapImage(HeatMap heatmap, int width, int height)
        {
            var pixels = HeatmapPixels(heatmap, width, height);
            var bitmap = new WriteableBitmap(width, height, 96, 96, PixelFormats.Bgra32, null);
            // Bgra32 takes four bytes per pixel, so each row is width × 4 bytes long.
            bitmap.WritePixels(new Int32Rect(0, 0, width, height), pixels, width * 4, 0);
            return bitmap;
        }

        internal static byte[] HeatmapPixels(HeatMap heatmap, int width, int height)
        {
            var pixels = new byte[width * height * 4];
            // An empty or all-zero heat map gives a fully transparent image.
            double max = heatmap.Cells.DefaultIfEmpty(0).Max();
            if (max <= 0)
                return pixels;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Nearest cell by integer division: with 10×10 cells and a 100×100 image,
                    // pixel x=55, y=37 reads row 37×10/100 = 3, column 55×10/100 = 5, so cell 35.
                    double v = heatmap.Cells[y * heatmap.Height / height * heatmap.Width + x * heatmap.Width / width] / max;
                    int o = (y * width + x) * 4;
                    // Blue falls and red rises with v, green stays 0, and alpha runs from 64 to
                    // 255 for any heat above zero: v = 0.5 gives B 127, R 127, A 159.
                    pixels[o] = (byte)(255 * (1 - v));
                    pixels[o + 2] = (byte)(255 * v);
                    pixels[o + 3] = (byte)(v > 0 ? 64 + 191 * v : 0);
                }
            }
            return pixels;
        }

        public void Dispose()
        {
            _workflow.Dispose();
        }
    }
}
