/*
 * Frame-size-independent form of a model: calibration settings, horizontal and height markers, a
 * region in ONVIF coordinates and the frame aspect ratio, with conversion to a Model for concrete
 * frame sizes. The copy constructor builds each part afresh instead of sharing it with the source.
 * Calibrate turns marker-based calibration into raw parameters, and Save and ToString write the
 * XML produced by the subclass's WriteXml.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using VeldaNia.Common;
using VeldaNia.Utils;
using System.Drawing;
using VeldaNia.Calibration;

namespace VeldaNia.Model
{
    public abstract class ModelOnvif: ModelBase
    {
        /// <summary>
        /// Width divided by height; 0 means unknown.
        /// </summary>
        protected double _ratio;

        public abstract Model ToModel(int width, int height);
        public abstract Model CreateModel();
        
        public ModelOnvif()
        {
            this.CalibrationParameters = new CalibrationParameters();
            this.HorizontalMarker = new HorizontalMarkerF();
            this.HeightMarkers = new HeightMarkersF();
            // Starting at RawParameters means Calibrate does nothing until a marker type is
            // chosen.
            this.CalibrationType = CalibrationTypes.RawParameters;
            this.Roi = new RoiF();
        }

        public ModelOnvif(ModelOnvif modelOnvif)
        {
            this._ratio = modelOnvif._ratio;
            this.CalibrationParameters = (CalibrationParameters)modelOnvif.CalibrationParameters.Clone();            
            this.HorizontalMarker = (HorizontalMarkerF)modelOnvif.HorizontalMarker.Clone();
            this.HeightMarkers = (HeightMarkersF)modelOnvif.HeightMarkers.Clone();
            this.CalibrationType = modelOnvif.CalibrationType;
            this.Roi = new RoiF(modelOnvif.Roi);
        }

        public virtual CalibrationTypes CalibrationType { get; set; }
        public CalibrationParameters CalibrationParameters { get; set; }
        public HorizontalMarkerF HorizontalMarker { get; set; }
        public HeightMarkersF HeightMarkers { get; set; }
        public RoiF Roi { get; set; }
        public double Ratio { get { return _ratio; }
            set { _ratio = value; }  
        }

        public void SetRatio(int width, int height)
        {   
            // A zero side stores 0 instead of dividing. Example: 1920×1080 stores 1.777….
            if (width == 0 || height == 0)
            {
                _ratio = 0;                
                return;
            }
            _ratio = (double)width / height;
        }
        public string RatioToString()
        {   
            // Two decimals, formatted in the current culture, so 1.777… becomes "1.78".
            return string.Format("{0:F2}", _ratio);
        }

        // одинаковый ли Ratio frameSize и компенсационного вектора
        public bool CheckCompFrameSizes(int width, int height)
        {            
            // Any ratio below 0.001, including the unknown 0, passes every size.
            if (_ratio < 0.001)
                return true; // решили, что если аспектное соотношение равно 0, то размер проверять нет смысла, в любом случае будет правильно
            // Tolerance is 0.01: a stored 1.78 matches 1280×720 (1.7778) but not 640×480 (1.3333).
            // A zero height gives infinity or NaN, which fails.
            return  Math.Abs(_ratio - (double)width / height) < 0.01;
        }

        public Model ToModel(System.Drawing.Point sizeFrame)
        {
            // X is taken as width and Y as height.
            return ToModel(sizeFrame.X, sizeFrame.Y);
        }

        public Model ToModel(System.Drawing.Size sizeFrame)
        {
            return ToModel(sizeFrame.Width, sizeFrame.Height);
        }

        public void Save(string fileName)
        {
            try
            {
                // Any failure while writing is rethrown as a new Exception naming the file,
                // without the original exception attached.
                var writer = new XmlTextWriter(fileName, Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                WriteXml(writer);
                writer.Close();
            }
            catch
            {
                throw new Exception(String.Format("Can't save model to file '{0}'!", fileName));
            }
        }

        public static void Save(Model model, string fileName)
        {
            // Conversion happens before the try, so its exceptions propagate unchanged.
            var oModel = model.ToModelOnvif();
            try
            {
                var writer = new XmlTextWriter(fileName, Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                oModel.WriteXml(writer);
                writer.Close();
            }
            catch
            {
                throw new Exception(String.Format("Can't save model to file '{0}'!", fileName));
            }
        }

        public override string ToString()
        {
            MemoryStream mStream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(mStream, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            WriteXml(writer);
            writer.Flush();
            mStream.Position = 0;
            StreamReader sReader = new StreamReader(mStream, Encoding.UTF8);
            var res = sReader.ReadToEnd();
            sReader.Close();
            mStream.Close();
            return res;
        }

        public void Calibrate()
        {
            // Marker-based types recompute CalibrationParameters and then switch to RawParameters,
            // so a second call leaves the result untouched.
            switch(this.CalibrationType)
            {
                case CalibrationTypes.Undefined:
                case CalibrationTypes.RawParameters:
                    return;

                case CalibrationTypes.HeightMarkers:
                    // Height markers take the current half view angle as an input.
                    this.CalibrationParameters = Calibrator.CalibrateByHeightMarkers(HeightMarkers, this.CalibrationParameters.HalfViewAngle);
                    break;

                case CalibrationTypes.HorizontalMarker:
                    // The horizontal marker uses the aspect ratio and the current camera height.
                    this.CalibrationParameters = Calibrator.CalibrateByHorizontalMarker(this.Ratio, HorizontalMarker, this.CalibrationParameters.CameraHeight);
                    break;

                default:
                    // Unrecognised values are reset to RawParameters without recalculating.
                    this.CalibrationType = CalibrationTypes.RawParameters;
                    return;
            }
            this.CalibrationType = CalibrationTypes.RawParameters;
            return;
        }
    }
}
