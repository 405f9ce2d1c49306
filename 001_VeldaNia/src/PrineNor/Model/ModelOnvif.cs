/*
 * Holds the same analytics setup as Model, but in normalised coordinates tied to a width/height
 * ratio rather than a pixel size. It also owns the calibration type and parameters. ReadXml and
 * WriteXml keep a versioned element order, and older layouts are still accepted when read. ToModel
 * rebuilds a pixel Model for a given frame size, and that Model keeps this instance as its parent.
 */
using VeldaNia.Calibration;
using VeldaNia.Common;
using VeldaNia.Model;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace PrineNor.Model
{
    public class ModelOnvif : VeldaNia.Model.ModelOnvif
    {
        public Vector<RuleRegionF> RuleRegions { get; set; }
        public Vector<TripwireF> Tripwires { get; set; }
        public Vector<TrainRuleRegionF> TrainRuleRegions { get; set; }

        /// <summary>
        /// With isDefault, a full-frame ROI from -1 to 1, a horizontal marker, two height markers,
        /// a 1.7 m height and a rose of ones are filled in. Otherwise only the empty containers
        /// from Init exist.
        /// </summary>
        public ModelOnvif(bool isDefault = false)
        {
            Init();

            if (isDefault)
            {
                Roi = new RoiF();
                Roi.Points.Add(new PointF(-1.0, 1.0));
                Roi.Points.Add(new PointF(1.0, 1.0));
                Roi.Points.Add(new PointF(1.0, -1.0));
                Roi.Points.Add(new PointF(-1.0, -1.0));

                HorizontalMarker.Line = new LineF(0, 0, -0.5, 0.5);
                HorizontalMarker.Length = 1;

                HeightMarkers.First = new LineF(0.25, 0.25, 0.25, 0.75);
                HeightMarkers.Second = new LineF(0.75, 0.25, 0.75, 0.5);
                // Metres; ToModel multiplies by 1000, giving the 1700 mm the pixel model also uses
                // as its default.
                HeightMarkers.Height = 1.7;

                for (int i = 0; i < 8; i++)
                {
                    Roi.Rose.Values[i] = 1.0;
                }
            }
        }

        /// <summary>
        /// Init runs after the base constructor, so HeightMarkers, Roi and the three lists start
        /// new here whatever the base copies.
        /// </summary>
        public ModelOnvif(ModelOnvif modelOnvif)
            : base(modelOnvif)
        {
            Init();
        }

        private void Init()
        {
            HeightMarkers = new HeightMarkersF();
            Roi = new RoiF();
            RuleRegions = new Vector<RuleRegionF>();
            Tripwires = new Vector<TripwireF>();
            TrainRuleRegions = new Vector<TrainRuleRegionF>();
        }

        public override int GetVersion()
        {
            return 9;
        }

        /// <summary>
        /// The element order must match WriteXml, and calibration parameters read their own
        /// elements in between. A reader without version information is treated as the current
        /// format.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            IVersioned version = reader as IVersioned;
            reader.ReadStartElement(XmlNameInFile);
            _ratio = XmlUtils.ReadDouble(reader, "ratio");
            XmlUtils.Read(reader, Roi, "roi");
            CalibrationType = (CalibrationTypes)XmlUtils.ReadInt(reader, "calibrationType");
            CalibrationParameters.ReadXml(reader);
            XmlUtils.Read(reader, HorizontalMarker, "horizontalMarker");
            XmlUtils.Read(reader, HeightMarkers, "heightMarkers");
            XmlUtils.Read(reader, RuleRegions, "ruleRegions");
            XmlUtils.Read(reader, Tripwires, "tripwires");

            // Train rule regions exist only from version 8 on.
            if (version == null || version.Version >= 8)
                XmlUtils.Read(reader, TrainRuleRegions, "trainRuleRegions");

            // Files of versions 6 to 8 hold three priority integers after the regions. They are
            // read and discarded only to move the reader past them, since version 9 no longer
            // writes them.
            if (version != null && version.Version >= 6 && version.Version < 9)
            {
                XmlUtils.ReadInt(reader, "originUnknownPriority");
                XmlUtils.ReadInt(reader, "originVehiclePriority");
                XmlUtils.ReadInt(reader, "originHumanPriority");
            }

            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            writer.WriteStartElement(XmlNameInFile);

            XmlUtils.Write(writer, _ratio, "ratio");
            XmlUtils.Write(writer, Roi, "roi");
            XmlUtils.Write(writer, (int)CalibrationType, "calibrationType");
            CalibrationParameters.WriteXml(writer);
            XmlUtils.Write(writer, (IXmlSerializable)HorizontalMarker, "horizontalMarker");
            XmlUtils.Write(writer, HeightMarkers, "heightMarkers");
            XmlUtils.Write(writer, RuleRegions, "ruleRegions");
            XmlUtils.Write(writer, Tripwires, "tripwires");
            XmlUtils.Write(writer, TrainRuleRegions, "trainRuleRegions");
            writer.WriteEndElement();
        }

        /// <summary>
        /// The pixel size comes from the arguments, not from the stored ratio. Height in metres is
        /// multiplied by 1000 and truncated by the int cast, so 1.2345 m becomes 1234 mm.
        /// </summary>
        public override VeldaNia.Model.Model ToModel(int width, int height)
        {
            // Passing this makes the new Model's Parent this instance, so a later ToModelOnvif
            // copies this calibration back.
            Model model = new Model(this);

            Point imageSize = new Point(width, height);

            model.SizeFrame = imageSize;

            model.HeightMarkers = CoordinatesConverter.FromOnvif(HeightMarkers, imageSize);
            model.HeightMarkers.Height = (int)(HeightMarkers.Height * 1000.0); // to mm

            model.Roi = Roi.ToUserRegion(imageSize);

            model.RuleRegion = new Vector<RuleRegion>();
            foreach (var ruleRegionF in RuleRegions)
                model.RuleRegion.Add(ruleRegionF.ToRuleRegion(imageSize));

            model.Tripwires = new Vector<Tripwire>();
            foreach (var userTripwireF in Tripwires)
                model.Tripwires.Add(userTripwireF.ToUserTripwire(imageSize));

            model.TrainRuleRegions = new Vector<TrainRuleRegion>();
            foreach (var userTrainRuleRegionF in TrainRuleRegions)
                model.TrainRuleRegions.Add(userTrainRuleRegionF.ToTrainRuleRegion(imageSize));

            return model;
        }

        public override VeldaNia.Model.Model CreateModel()
        {
            return new Model();
        }

        public override object Clone()
        {
            return new ModelOnvif(this);
        }
    }
}
