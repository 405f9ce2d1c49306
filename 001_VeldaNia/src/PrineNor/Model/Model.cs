/*
 * Keeps a camera's analytics setup in pixel coordinates: frame size, height markers, region of
 * interest, rule regions, tripwires and train rule regions. It reads and writes them as XML in a
 * fixed element order. It also converts the setup to the frame-independent ModelOnvif and back.
 * Calibration is not stored here; it comes from the Parent ModelOnvif, which the default
 * constructor always creates. The frame size in SizeFrame is the scale used for every conversion,
 * so it must be set before ToModelOnvif is called.
 */
using System;
using VeldaNia.Calibration;
using VeldaNia.Common;
using VeldaNia.Model;
using System.Xml;
using System.Xml.Serialization;

namespace PrineNor.Model
{
    public class Model : VeldaNia.Model.Model
    {
        private const double MM_IN_INCH = 25.4;

        /// <summary>
        /// Frame size in pixels, X being width and Y height; GetFrameWidth, GetFrameHeight and
        /// every coordinate conversion read it.
        /// </summary>
        public Point SizeFrame { get; set; }
        public HeightMarkers HeightMarkers { get; set; }
        public Roi Roi { get; set; }
        public Vector<RuleRegion> RuleRegion { get; set; }
        public Vector<Tripwire> Tripwires { get; set; }
        public Vector<TrainRuleRegion> TrainRuleRegions { get; set; }
        
        /// <summary>
        /// Init runs before Parent is set, so even a bare model has empty, non-null collections and
        /// a calibration source.
        /// </summary>
        public Model()
        {
            Init();
            Parent = new ModelOnvif();
        }

        /// <summary>
        /// Used by ModelOnvif.ToModel, which passes itself so the converted model keeps the same
        /// calibration parent.
        /// </summary>
        public Model(ModelOnvif parent)
            : base(parent)
        {
            Init();
        }

        private void Init()
        {
            SizeFrame = new Point();
            HeightMarkers = new HeightMarkers();
            Roi = new Roi();
            RuleRegion = new Vector<RuleRegion>();
            Tripwires = new Vector<Tripwire>();
            TrainRuleRegions = new Vector<TrainRuleRegion>();
        }

        public override int GetVersion()
        {
            return 9;
        }

        /// <summary>
        /// The elements must be read in the same order WriteXml writes them. Readers that are not
        /// IVersioned are treated as the current format.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            IVersioned version = reader as IVersioned;
            reader.ReadStartElement(XmlNameInFile);
            XmlUtils.Read(reader, SizeFrame, "szFrame");
            XmlUtils.Read(reader, HeightMarkers, "heightMarkers");
            XmlUtils.Read(reader, Roi, "roi");
            XmlUtils.Read(reader, RuleRegion, "userRuleRegions");
            XmlUtils.Read(reader, Tripwires, "userTripwires");
            // Files older than version 8 have no userTrainRuleRegions element, so the list stays
            // as it was instead of consuming the closing tag.
            if (version == null || version.Version >= 8)
                XmlUtils.Read(reader, TrainRuleRegions, "userTrainRuleRegions");
          
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(XmlNameInFile);
            XmlUtils.Write(writer, SizeFrame, "szFrame");
            XmlUtils.Write(writer, HeightMarkers, "heightMarkers");
            XmlUtils.Write(writer, Roi, "roi");
            XmlUtils.Write(writer, RuleRegion, "userRuleRegions");
            XmlUtils.Write(writer, Tripwires, "userTripwires");
            // Always written, so every saved file carries the version 8 element.
            XmlUtils.Write(writer, TrainRuleRegions, "userTrainRuleRegions");
            writer.WriteEndElement();
        }
        
        public override VeldaNia.Model.Model Create()
        {
            return new Model();
        }

        /// <summary>
        /// Copies by passing ToString() text to the same Load overload LoadFromString uses, stamped
        /// with the current version, into a fresh Model.
        /// </summary>
        public override object Clone()
        {
            return Load(new Model(), ToString(), GetVersion());
        }

        public override VeldaNia.Model.ModelOnvif CreateOnvifModel(bool isDefault = false)
        {
            return new ModelOnvif(isDefault);
        }

        public static Model Load(string fileName)
        {
            return (Model)Load(new Model(), fileName, false);
        }

        public static Model LoadFromString(string xml)
        {
            Model model = new Model();
            return (Model) Load(model, xml, model.GetVersion());
        }

        public static Model Create(int width, int height)
        {
            Model model = new Model();
            model.SetDefault(width, height);
            return model;
        }

        public override int GetFrameWidth()
        {
            return SizeFrame.X;
        }

        public override int GetFrameHeight()
        {
            return SizeFrame.Y;
        }

        /// <summary>
        /// Calibration is cloned from Parent only when Parent is set. Every shape is normalised
        /// against SizeFrame, so a zero frame size feeds zeros into each conversion.
        /// </summary>
        public override VeldaNia.Model.ModelOnvif ToModelOnvif()
        {
            ModelOnvif onvifModel = new ModelOnvif();
            if (Parent != null)
            {
                onvifModel.CalibrationParameters = (CalibrationParameters)Parent.CalibrationParameters.Clone();
                onvifModel.CalibrationType = Parent.CalibrationType;
            }

            onvifModel.SetRatio(SizeFrame.X, SizeFrame.Y);
            onvifModel.HeightMarkers = CoordinatesConverter.ToOnvif(HeightMarkers, SizeFrame);
            // Height is kept in millimetres here and in metres in the ONVIF model, so 1700 becomes
            // 1.7.
            onvifModel.HeightMarkers.Height = HeightMarkers.Height / 1000.0; // to Meters

            onvifModel.Roi = RoiF.Create(Roi, SizeFrame);

            onvifModel.RuleRegions = new Vector<RuleRegionF>();
            foreach (RuleRegion ruleRegion in RuleRegion)
                onvifModel.RuleRegions.Add(RuleRegionF.Create(ruleRegion, SizeFrame));

            onvifModel.Tripwires = new Vector<TripwireF>();
            foreach (Tripwire tripwire in Tripwires)
                onvifModel.Tripwires.Add(TripwireF.Create(tripwire, SizeFrame));

            onvifModel.TrainRuleRegions = new Vector<TrainRuleRegionF>();
            foreach (TrainRuleRegion trainRuleRegion in TrainRuleRegions)
                onvifModel.TrainRuleRegions.Add(TrainRuleRegionF.Create(trainRuleRegion, SizeFrame));

            return onvifModel;
        }

        /// <summary>
        /// Resets everything for a width by height frame. Rule regions, tripwires and train rule
        /// regions are emptied.
        /// </summary>
        public override void SetDefault(int width, int height)
        {
            SizeFrame = new Point(width, height);

            CreateDefaultMarkers();

            // The ROI is inset 2 pixels from each edge; for 640x480 the corners are (2,2),
            // (638,2), (638,478) and (2,478).
            Roi = new Roi();
            Roi.Points.Add(new Point(2, 2));
            Roi.Points.Add(new Point(SizeFrame.X - 2, 2));
            Roi.Points.Add(new Point(SizeFrame.X - 2, SizeFrame.Y - 2));
            Roi.Points.Add(new Point(2, SizeFrame.Y - 2));

            // All eight rose values are set to 1.0.
            for (int i = 0; i < 8; i++)
            {
                Roi.Rose.Values[i] = 1.0;
            }

            RuleRegion = new Vector<RuleRegion>(0);
            Tripwires = new Vector<Tripwire>(0);
            TrainRuleRegions = new Vector<TrainRuleRegion>(0);
        }

        /// <summary>
        /// Uses integer division on SizeFrame, so SizeFrame must be set first. For 640x480, First
        /// runs vertically at x=160 from y=160 to y=320, and Second runs at x=213 over the same
        /// span.
        /// </summary>
        public void CreateDefaultMarkers()
        {
            HeightMarkers = new HeightMarkers();
            // Default height of 1700 mm.
            HeightMarkers.Height = 1700;

            HeightMarkers.First.P1 = new Point(SizeFrame.X / 4, SizeFrame.Y / 3);
            HeightMarkers.First.P2 = new Point(SizeFrame.X / 4, 2 * SizeFrame.Y / 3);
            HeightMarkers.Second.P1 = new Point(SizeFrame.X / 3, SizeFrame.Y / 3);
            HeightMarkers.Second.P2 = new Point(SizeFrame.X / 3, 2 * SizeFrame.Y / 3);
        }
    }
}
