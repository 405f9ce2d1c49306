/*
 * Holds the frame-independent form of the analysis setup: normalized ROI, horizontal marker,
 * height markers, calibration, tripwires, rule regions and classification colors. ToModel and
 * Create convert between this form and the pixel Model, with each point converted through
 * CoordinatesConverter against a frame size. FastLoad reads a file first as a pixel Model and
 * falls back to this form, which it then converts for the requested frame. Reading handles both
 * version 8 layouts and older ones; writing always produces the version 8 layout.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Linq;
using VeldaNia.Common;
using VeldaNia.Model;

namespace TelleVel.MVA.Model
{
	public class ModelOnvif : VeldaNia.Model.ModelOnvif
	{
		public Vector<RuleRegionOnvif> ruleRegions = new Vector<RuleRegionOnvif>();
		public Vector<ModelObjectColor> classificationColors = new Vector<ModelObjectColor>();
		public Vector<TripwireOnvif> tripwires = new Vector<TripwireOnvif>();

		/// <summary>
		/// The calibration type defaults to the horizontal marker. With isDefault, the ratio is
		/// 1.33, the ROI is a square inset to ±0.98, and the marker line has length HUMAN_WIDTH.
		/// </summary>
		public ModelOnvif(bool isDefault = false)
		{
			CalibrationType = VeldaNia.Calibration.CalibrationTypes.HorizontalMarker;
			tripwires = new Vector<TelleVel.MVA.Model.TripwireOnvif>();
			ruleRegions = new Vector<RuleRegionOnvif>();
			classificationColors = new Vector<ModelObjectColor>();

			if (isDefault)
			{
				Ratio = 1.33;

				Roi = new RoiF();
				Roi.Points.Add(new VeldaNia.Common.PointF(-0.98, 0.98));
				Roi.Points.Add(new VeldaNia.Common.PointF(0.98, 0.98));
				Roi.Points.Add(new VeldaNia.Common.PointF(0.98, -0.98));
				Roi.Points.Add(new VeldaNia.Common.PointF(-0.98, -0.98));

				HorizontalMarker.Line = new LineF(0.16, 0.62 - 0.04, 0.0, 0.62);
				HorizontalMarker.Length = Model.HUMAN_WIDTH;
			}
		}

		public ModelOnvif(ModelOnvif modelOnvif) : base(modelOnvif)
		{
			tripwires = new Vector<TripwireOnvif>(modelOnvif.tripwires);
			ruleRegions = new Vector<RuleRegionOnvif>(modelOnvif.ruleRegions);
			classificationColors = new Vector<ModelObjectColor>(modelOnvif.classificationColors);
		}

		public override int GetVersion()
		{
			return 8;
		}

		public override XmlSchema GetSchema()
		{
			return null;
		}

		public override void ReadXml(XmlReader reader)
		{
			reader.ReadStartElement(XmlNameInFile);
			_ratio = XmlUtils.ReadDouble(reader, "ratio");
			XmlUtils.Read(reader, Roi, "roi");
			CalibrationType = (VeldaNia.Calibration.CalibrationTypes)XmlUtils.ReadInt(reader, "calibrationType");
			// CalibrationParameters reads and writes itself with no element name given here, so
			// its position between calibrationType and horizontalMarker must match WriteXml.
			CalibrationParameters.ReadXml(reader);
			XmlUtils.Read(reader, HorizontalMarker, "horizontalMarker");
			XmlUtils.Read(reader, HeightMarkers, "heightMarkers");
			XmlUtils.Read(reader, tripwires, "tripwires");
			XmlUtils.Read(reader, ruleRegions, "ruleRegions");
			// Before version 8 there is no colors element; two nodes are skipped at that spot
			// instead, and the color list stays empty.
			if (((IVersioned)reader).Version >= 8)
			{
				XmlUtils.Read(reader, classificationColors, "classificationColors");
			}
			else
			{
				reader.Skip();
				reader.Skip();
			}
			reader.ReadEndElement();
		}

		public override void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement(XmlNameInFile);
			XmlUtils.Write(writer, _ratio, "ratio");
			XmlUtils.Write(writer, Roi, "roi");
			XmlUtils.Write(writer, ((int)CalibrationType), "calibrationType");
			CalibrationParameters.WriteXml(writer);
			XmlUtils.Write(writer, HorizontalMarker, "horizontalMarker");
			XmlUtils.Write(writer, HeightMarkers, "heightMarkers");
			XmlUtils.Write(writer, tripwires, "tripwires");
			XmlUtils.Write(writer, ruleRegions, "ruleRegions");
			XmlUtils.Write(writer, classificationColors, "classificationColors");
			writer.WriteEndElement();
		}

		/// <summary>
		/// Loads the given filename.
		/// </summary>
		/// <param name="fileName">Name of the file.</param>
		public static ModelOnvif Load(string fileName)
		{
			return (ModelOnvif)Load(new ModelOnvif(), fileName);
		}

		public static ModelOnvif LoadSafe(string fileName)
		{
			return (ModelOnvif)Load(new ModelOnvif(), fileName, true);
		}

		public static ModelOnvif LoadFromString(string xml)
		{
			return (ModelOnvif)LoadFromString(new ModelOnvif(), xml);
		}

		/// <summary>
		/// When loading as a pixel Model yields null, the same file is loaded as a ModelOnvif and
		/// converted to a width x height frame.
		/// </summary>
		public static Model FastLoad(string fileName, int width, int height)
		{
			Model model = Model.LoadSafe(fileName);
			if (model == null)
			{
				model = (Model)LoadSafe(fileName).ToModel(width, height);
			}
			return model;
		}

		/// <summary>
		/// SetDefault runs first to set frameSize and the default lists; the default ROI and marker
		/// are then removed and replaced with converted ones. Tripwires, regions and colors are
		/// appended to the empty lists that SetDefault created.
		/// </summary>
		public override VeldaNia.Model.Model ToModel(int width, int height)
		{
			Model model = new Model(this);
			model.SetDefault(width, height);

			while (model.roi.Length > 0) { model.roi.Erase(0); }
			model.roi.Add(Roi.ToPolygon(model.frameSize));
			foreach (Polygon poly in model.roi)
			{
				// Clamps to [1, width-1] and [1, height-1]; for example, with width 640, X -3
				// becomes 1 and X 700 becomes 639.
				for (int i = 0; i < poly.points.Length; i++)
				{
					poly.points[i].X = Math.Max(poly.points[i].X, 1);
					poly.points[i].Y = Math.Max(poly.points[i].Y, 1);
					poly.points[i].X = Math.Min(poly.points[i].X, width - 1);
					poly.points[i].Y = Math.Min(poly.points[i].Y, height - 1);
				}
			}

			while (model.horizontalMarkers.Length > 0) { model.horizontalMarkers.Erase(0); }
			HorizontalMarker horizontalMarker = TelleVel.MVA.Model.HorizontalMarker.Create(HorizontalMarker, model.frameSize);
			model.horizontalMarkers.Add(horizontalMarker);

			foreach (TripwireOnvif tripwire in tripwires)
			{
				model.tripwires.Add(tripwire.ToTripwire(model.frameSize));
			}

			foreach (RuleRegionOnvif region in ruleRegions)
			{
				model.ruleRegions.Add(region.ToRuleRegion(model.frameSize));
			}

			foreach (ModelObjectColor color in classificationColors)
			{
				// Adds the same color objects, not copies.
				model.classificationColors.Add(color);
			}

			return model;
		}

		public override VeldaNia.Model.Model CreateModel()
		{
			return new Model(this);
		}

		public override object Clone()
		{
			return new ModelOnvif(this);
		}

		/// <summary>
		/// Unlike Model.ToModelOnvif, copies no calibration from Parent. With no marker, it keeps a
		/// fresh HorizontalMarkerF rather than the HUMAN_WIDTH fallback.
		/// </summary>
		public static ModelOnvif Create(Model model)
		{
			ModelOnvif modelOnvif = new ModelOnvif();
			modelOnvif.SetRatio(model.frameSize.X, model.frameSize.Y);

			if (model.roi.Length > 0)
			{
				modelOnvif.Roi = RoiF.Create(model.roi[0], model.frameSize);
			}

			modelOnvif.HorizontalMarker = new VeldaNia.Calibration.HorizontalMarkerF();
			if (model.horizontalMarkers != null && model.horizontalMarkers.Length > 0)
			{
				HorizontalMarker marker = model.horizontalMarkers[0];
				modelOnvif.HorizontalMarker.Length = marker.length;
				modelOnvif.HorizontalMarker.Line.P1 = new PointF(CoordinatesConverter.ToOnvifX(marker.p1.X, model.frameSize), CoordinatesConverter.ToOnvifY(marker.p1.Y, model.frameSize));
				modelOnvif.HorizontalMarker.Line.P2 = new PointF(CoordinatesConverter.ToOnvifX(marker.p2.X, model.frameSize), CoordinatesConverter.ToOnvifY(marker.p2.Y, model.frameSize));
			}

			foreach (Tripwire tripwire in model.tripwires)
			{
				modelOnvif.tripwires.Add(TripwireOnvif.Create(tripwire, model.frameSize));
			}

			foreach (RuleRegion region in model.ruleRegions)
			{
				modelOnvif.ruleRegions.Add(RuleRegionOnvif.Create(region, model.frameSize));
			}

			// The Model's color vector is assigned directly, so both models share it.
			modelOnvif.classificationColors = model.classificationColors;
			
			return modelOnvif;
		}
	}
}
