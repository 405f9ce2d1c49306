/*
 * Holds the pixel-space analysis setup: frame size, regions of interest, horizontal markers,
 * tripwires, rule regions and classification colors, together with a normalized ModelOnvif kept in
 * Parent for calibration data. ToModelOnvif converts the pixel data to normalized form using
 * frameSize, and copies calibration from Parent. ReadXml restores the fields in the order WriteXml
 * writes them, then calls Validate, so a loaded model without a usable ROI or with a malformed
 * rule region throws. Clone and Copy go through the serialized text, which does not contain
 * Parent, so Copy clones Parent separately.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Common;

namespace TelleVel.MVA.Model
{
	public class Model : VeldaNia.Model.Model
	{
		/// <summary>
		/// Serves as the fallback marker length and line extent in ToModelOnvif, and as the default
		/// marker length in ModelOnvif.
		/// </summary>
		public const double HUMAN_WIDTH = 0.5;

		public Point frameSize = new Point();
		public Vector<Polygon> roi = new Vector<Polygon>();
		public Vector<HorizontalMarker> horizontalMarkers = new Vector<HorizontalMarker>();
		public Vector<Tripwire> tripwires = new Vector<Tripwire>();
		public Vector<RuleRegion> ruleRegions = new Vector<RuleRegion>();
		public Vector<ModelObjectColor> classificationColors = new Vector<ModelObjectColor>();

		/// <summary>
		/// Parent is always set here. With isDefault, fixed points are used instead of points
		/// scaled to frameSize: ROI corners (1,1) to (100,100) and a marker from (25,50) to (75,50)
		/// with length 0.5.
		/// </summary>
		public Model(bool isDefault = false)
		{
			Parent = new ModelOnvif();
			if (isDefault)
			{
				//default roi
				roi = new Vector<Polygon>(1);
				roi[0].points = new Vector<Point>(4);
				roi[0].points[0] = new Point(1, 1);
				roi[0].points[1] = new Point(1, 100);
				roi[0].points[2] = new Point(100, 100);
				roi[0].points[3] = new Point(100, 1);
				//default marker
				horizontalMarkers = new Vector<HorizontalMarker>(1);
				horizontalMarkers[0].p1 = new Point(25, 50);
				horizontalMarkers[0].p2 = new Point(75, 50);
				horizontalMarkers[0].length = 0.5;
				//default tripwires
				tripwires = new Vector<Tripwire>();
				//default ruleregions
				ruleRegions = new Vector<RuleRegion>();
				//default classificationcolors
				classificationColors = new Vector<ModelObjectColor>();
			}
		}

		public Model(VeldaNia.Model.ModelOnvif modelOnvif) : base(modelOnvif)
		{
		}

		/// <summary>
		/// Must stay in step with ModelOnvif.GetVersion, which also returns 8.
		/// </summary>
		public override int GetVersion()
		{
			return 8;
		}

		public override void ReadXml(XmlReader reader)
		{
			reader.ReadStartElement(XmlNameInFile);
			XmlUtils.Read(reader, frameSize, "frameSize");
			XmlUtils.Read(reader, roi, "roi");
			XmlUtils.Read(reader, horizontalMarkers, "horizontalMarkers");
			XmlUtils.Read(reader, tripwires, "tripwires");
			XmlUtils.Read(reader, ruleRegions, "ruleRegions");
			XmlUtils.Read(reader, classificationColors, "classificationColors");
			reader.ReadEndElement();
			Validate();
		}

		public override void WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement(XmlNameInFile);
			XmlUtils.Write(writer, frameSize, "frameSize");
			XmlUtils.Write(writer, roi, "roi");
			XmlUtils.Write(writer, horizontalMarkers, "horizontalMarkers");
			XmlUtils.Write(writer, tripwires, "tripwires");
			XmlUtils.Write(writer, ruleRegions, "ruleRegions");
			XmlUtils.Write(writer, classificationColors, "classificationColors");
			writer.WriteEndElement();
		}

		/// <summary>
		/// Clones by serializing and reloading, so every serialized field is copied and Parent is
		/// cloned.
		/// </summary>
		public override object Clone()
		{
			Model model = new Model();
			Copy(this, model);
			return model;
		}

		/// <summary>
		/// Only the first ROI and the first marker are carried over. When there is no marker, a
		/// line from (-0.5,-0.5) to (0.5,0.5) with length HUMAN_WIDTH is used instead. When Parent
		/// is null, calibration is left at the new object's defaults.
		/// </summary>
		public override VeldaNia.Model.ModelOnvif ToModelOnvif()
		{
			ModelOnvif modelOnvif = new ModelOnvif();
			if (Parent != null)
			{
				modelOnvif.HeightMarkers = (VeldaNia.Calibration.HeightMarkersF)Parent.HeightMarkers.Clone();
				modelOnvif.CalibrationParameters = (VeldaNia.Calibration.CalibrationParameters)Parent.CalibrationParameters.Clone();
				modelOnvif.CalibrationType = Parent.CalibrationType;
			}

			modelOnvif.SetRatio(frameSize.X, frameSize.Y);

			if (roi.Length > 0)
			{
				modelOnvif.Roi = VeldaNia.Model.RoiF.Create(roi[0], frameSize);
			}

			modelOnvif.HorizontalMarker = new VeldaNia.Calibration.HorizontalMarkerF();
			if (horizontalMarkers != null && horizontalMarkers.Length > 0)
			{
				HorizontalMarker marker = horizontalMarkers[0];
				modelOnvif.HorizontalMarker.Length = marker.length;
				modelOnvif.HorizontalMarker.Line.P1 = new PointF(CoordinatesConverter.ToOnvifX(marker.p1.X, frameSize), CoordinatesConverter.ToOnvifY(marker.p1.Y, frameSize));
				modelOnvif.HorizontalMarker.Line.P2 = new PointF(CoordinatesConverter.ToOnvifX(marker.p2.X, frameSize), CoordinatesConverter.ToOnvifY(marker.p2.Y, frameSize));
			}
			else
			{
				modelOnvif.HorizontalMarker.Length = HUMAN_WIDTH;
				modelOnvif.HorizontalMarker.Line = new LineF(-HUMAN_WIDTH, -HUMAN_WIDTH, HUMAN_WIDTH, HUMAN_WIDTH);
			}

			foreach (Tripwire tripwire in tripwires)
			{
				modelOnvif.tripwires.Add(TripwireOnvif.Create(tripwire, frameSize));
			}

			foreach (RuleRegion region in ruleRegions)
			{
				modelOnvif.ruleRegions.Add(RuleRegionOnvif.Create(region, frameSize));
			}

			// The same vector is assigned, so both models share one color list.
			modelOnvif.classificationColors = classificationColors;

			return modelOnvif;
		}

		/// <summary>
		/// Rescales the first marker's length, for example 500 becomes 0.5. At least one marker
		/// must exist.
		/// </summary>
		public override void LegacyOperations()
		{
			horizontalMarkers[0].length /= 1000.0;
		}

		public override VeldaNia.Model.Model Create()
		{
			return new Model();
		}

		public override VeldaNia.Model.ModelOnvif CreateOnvifModel(bool isDefault = false)
		{
			return new ModelOnvif(isDefault);
		}

		/// <summary>
		/// Loads the given filename.
		/// </summary>
		/// <param name="fileName">Name of the file.</param>
		public static Model Load(string fileName)
		{
			return (Model)Load(new Model(), fileName);
		}

		public static Model LoadSafe(string fileName)
		{
			return (Model)Load(new Model(), fileName, true);
		}

		public static Model LoadFromString(string xml)
		{
			return (Model)LoadFromString(new Model(), xml);
		}

		/// <summary>
		/// Passes source.ToString() to Load at the destination's version, then clones Parent,
		/// because WriteXml does not write it.
		/// </summary>
		public static void Copy(Model source, Model destination)
		{
			Load(destination, source.ToString(), destination.GetVersion());
			destination.Parent = (VeldaNia.Model.ModelOnvif)source.Parent.Clone();
		}

		public static Model Create(int width, int height)
		{
			Model model = new Model();
			model.SetDefault(width, height);
			return model;
		}

		public override int GetFrameWidth()
		{
			return frameSize.X;
		}

		public override int GetFrameHeight()
		{
			return frameSize.Y;
		}

		/// <summary>
		/// Uses a 640x480 frame as an example. The ROI corners are (1,1), (1,478), (638,478) and
		/// (638,1). The marker runs from (160,240) to (480,240) with integer division. Parent is
		/// built from this data only when it is null. The parameterless constructor always sets
		/// Parent, so a model from Create keeps that one.
		/// </summary>
		public override void SetDefault(int width, int height)
		{
			frameSize = new Point(width, height);

			//default roi
			roi = new Vector<Polygon>(1);
			roi[0].points = new Vector<Point>(4);
			roi[0].points[0] = new Point(1, 1);
			roi[0].points[1] = new Point(1, frameSize.Y - 2);
			roi[0].points[2] = new Point(frameSize.X - 2, frameSize.Y - 2);
			roi[0].points[3] = new Point(frameSize.X - 2, 1);
			//default marker
			horizontalMarkers = new Vector<HorizontalMarker>(1);
			horizontalMarkers[0].p1 = new Point(frameSize.X / 4, frameSize.Y / 2);
			horizontalMarkers[0].p2 = new Point(3 * frameSize.X / 4, frameSize.Y / 2);
			horizontalMarkers[0].length = 0.5;
			//default tripwires
			tripwires = new Vector<Tripwire>();
			//default ruleregions
			ruleRegions = new Vector<RuleRegion>();
			//default classificationcolors
			classificationColors = new Vector<ModelObjectColor>();

			if (Parent == null)
			{
				Parent = ToModelOnvif();
			}
		}

		/// <summary>
		/// Requires at least one ROI, and at least three points in every ROI polygon and every rule
		/// region; an empty rule region list passes.
		/// </summary>
		public void Validate()
		{
			if (roi.Length < 1)
			{
				throw new Exception("This model has not ROI!");
			}
			else
			{
				for (int i = 0; i < roi.Length; i++)
				{
					if (roi[i].points.Length < 3)
					{
						throw new Exception("This model has invalid ROI!");
					}
				}
			}

			for (int i = 0; i < ruleRegions.Length; i++)
			{
				if (ruleRegions[i].points.Length < 3)
				{
					throw new Exception("This model has invalid rule region!");
				}
			}
		}
	}
}
