/*
 * Describes a named rule region, a polygon with rules, in pixel (RuleRegion) and normalized
 * (RuleRegionOnvif) forms that share one XML layout. Create and ToRuleRegion convert every point
 * with CoordinatesConverter against a frame size, and copy id, guid, name and a clone of the
 * rules.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Common;
using VeldaNia.Model;

namespace TelleVel.MVA.Model
{
	public abstract class RuleRegionDef<TPoint> : IXmlSerializable, ICloneable
		where TPoint : IXmlSerializable, ICloneable, new()
	{
		public int id = -1;
		public Guid guid = System.Guid.NewGuid();
		public string name = " ";
		
		/// <summary>
		/// Points of region.
		/// </summary>		
		public Vector<TPoint> points;

		public Rules rules = new Rules();

		public abstract object Clone();

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			id = XmlUtils.ReadInt(reader, "id");
			// Readers that are not versioned, or are at version 2 or later, carry a guid. For
			// older versions the random guid from field initialization is kept.
			if ((reader as IVersioned) == null || ((IVersioned)reader).Version >= 2)
			{
				guid = Guid.Parse(XmlUtils.ReadString(reader, "guid"));
			}
			name = XmlUtils.ReadString(reader, "name");
			XmlUtils.Read(reader, points, "points");
			XmlUtils.Read(reader, rules, "rules");
		}

		public void WriteXml(XmlWriter writer)
		{
			// The guid is always written, so a region read from an old file gains its random guid
			// on the next save.
			XmlUtils.Write(writer, id.ToString(), "id");
			XmlUtils.Write(writer, guid.ToString(), "guid");
			XmlUtils.Write(writer, name, "name");
			XmlUtils.Write(writer, points, "points");
			XmlUtils.Write(writer, rules, "rules");
		}
	}

	public class RuleRegion : RuleRegionDef<Point>
	{
		public RuleRegion()
		{
			points = new Vector<Point>();
		}

		public RuleRegion(int size)
		{
			points = new Vector<Point>(size);
		}

		/// <summary>
		/// The guid is rebuilt from its bytes, the points go into a new vector, and the rules are
		/// cloned, so the copy keeps the same identity without sharing the rules object.
		/// </summary>
		public RuleRegion(RuleRegion region)
		{
			id = region.id;
			guid = new Guid(region.guid.ToByteArray());
			name = string.Copy(region.name);
			points = new Vector<Point>(region.points);
			rules = region.rules.Clone() as Rules;
		}

		public override object Clone()
		{
			return new RuleRegion(this);
		}
	}

	public class RuleRegionOnvif : RuleRegionDef<PointF>
	{
		public RuleRegionOnvif()
		{
			points = new Vector<PointF>();
		}

		public RuleRegionOnvif(int size)
		{
			points = new Vector<PointF>(size);
		}

		public RuleRegionOnvif(RuleRegionOnvif region)
		{
			id = region.id;
			guid = new Guid(region.guid.ToByteArray());
			name = string.Copy(region.name);
			points = new Vector<PointF>(region.points);
			rules = region.rules.Clone() as Rules;
		}

		public override object Clone()
		{
			return new RuleRegionOnvif(this);
		}

		/// <summary>
		/// Each pixel point is converted to normalized form in order, so polygon vertex order is
		/// preserved.
		/// </summary>
		public static RuleRegionOnvif Create(RuleRegion region, System.Drawing.Point sizeFrame)
		{
			RuleRegionOnvif regionF = new RuleRegionOnvif();
			foreach (Point point in region.points)
			{
				regionF.points.Add(CoordinatesConverter.ToOnvif(point, sizeFrame));
			}
			regionF.id = region.id;
			regionF.guid = new Guid(region.guid.ToByteArray());
			regionF.name = string.Copy(region.name);
			regionF.rules = region.rules.Clone() as Rules; 
			return regionF;
		}

		/// <summary>
		/// Each point is converted back to pixels for sizeFrame, which must match the frame the
		/// region is meant for.
		/// </summary>
		public RuleRegion ToRuleRegion(System.Drawing.Point sizeFrame)
		{
			RuleRegion region = new RuleRegion();
			foreach (PointF point in points)
			{
				region.points.Add(CoordinatesConverter.FromOnvif(point, sizeFrame));
			}
			region.id = id;
			region.guid = new Guid(guid.ToByteArray());
			region.name = string.Copy(name);
			region.rules = rules.Clone() as Rules;
			return region;
		}
	}
}
