/*
 * Bridges editable screen-side shapes (frame size, region of interest, horizontal marker,
 * tripwires, rule regions and object color) with a TelleVel.MVA.Model.Model whose points are in
 * model coordinates. The Data getter builds a new model and maps every shape point through the
 * coordinate converter from screen to model space. The Data setter takes copies of an incoming
 * model, maps their points back to screen space and hands them to the wrapped objects. The XML
 * methods go through the model type's own ReadXml and WriteXml, so what is stored is always in
 * model coordinates.
 */
using VeldaNia.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using TelleVel.MVA.Model;
using TelleVel.VaCommon.Tools;

namespace TelleVel.MVA.Adapters
{
    public class Model : INotifyPropertyChanged, IXmlSerializable
    {
        /// <summary>
        /// Taken from the incoming model in the Data setter and passed to each model the getter
        /// builds, so a read and write round trip keeps the same parent.
        /// </summary>
        private VeldaNia.Model.ModelOnvif _parent;
        private Point _frameSize;
        private Polygon _roi;
        private HorizontalMarker _horizontalMarker;
        private Vector<Tripwire, TelleVel.MVA.Model.Tripwire> _tripwires;
        private Vector<RuleRegion, TelleVel.MVA.Model.RuleRegion> _ruleRegions;
        private ModelObjectColor _modelObjectColor;

        /// <summary>
        /// Supplied once by the constructor; every point conversion in Data depends on it.
        /// </summary>
        private CoordinateConverter _convert;
        public CoordinateConverter Converter
        {
            get { return _convert; }
        }

        public Point FrameSize
        {
            get { return _frameSize; }
            set
            {
                _frameSize = value;
                OnPropertyChanged("FrameSize");
            }
        }

        public Polygon Roi
        {
            get { return _roi; }
            set
            {
                _roi = value;
                OnPropertyChanged("Roi");
            }
        }

        public HorizontalMarker HorizontalMarker
        {
            get { return _horizontalMarker; }
            set
            {
                _horizontalMarker = value;
                OnPropertyChanged("HorizontalMarker");
            }
        }

        public Vector<Tripwire, TelleVel.MVA.Model.Tripwire> Tripwires
        {
            get { return _tripwires; }
            set
            {
                _tripwires = value;
                OnPropertyChanged("Tripwires");
            }
        }

        public Vector<RuleRegion, TelleVel.MVA.Model.RuleRegion> RuleRegions
        {
            get { return _ruleRegions; }
            set
            {
                _ruleRegions = value;
                OnPropertyChanged("RuleRegions");
            }
        }

        public ModelObjectColor ModelObjectColor
        {
            get { return _modelObjectColor; }
            set
            {
                _modelObjectColor = value;
                OnPropertyChanged("ModelObjectColor");
            }
        }

        /// <summary>
        /// The getter maps each point in place from screen to model coordinates. For example, three
        /// tripwires of two points each give six ScreenToModel calls, plus one per point for the
        /// rule regions and the region of interest, and two for the marker.
        /// </summary>
        public TelleVel.MVA.Model.Model Data
        {
            get
            {
                var model = new TelleVel.MVA.Model.Model(_parent);
				
                model.frameSize = FrameSize.Data;
                model.horizontalMarkers = new VeldaNia.Common.Vector<TelleVel.MVA.Model.HorizontalMarker>(1);
                model.horizontalMarkers[0] = HorizontalMarker.Data;
                model.horizontalMarkers[0].p1 = _convert.ScreenToModel(model.horizontalMarkers[0].p1);
                model.horizontalMarkers[0].p2 = _convert.ScreenToModel(model.horizontalMarkers[0].p2);

                model.roi = new VeldaNia.Common.Vector<VeldaNia.Common.Polygon>(1);
                model.roi[0] = Roi.Data;
                for (int i = 0; i < model.roi[0].points.Length; i++)
                {
                    model.roi[0].points[i] = _convert.ScreenToModel(model.roi[0].points[i]);
                }

                // The rule regions and tripwires are taken whole from their vectors; the nested
                // loops then visit every point of every entry.
                model.ruleRegions = RuleRegions.Data;
                for (int i = 0; i < model.ruleRegions.Length; i++)
                {
                    for (int j = 0; j < model.ruleRegions[i].points.Length; j++)
                    {
                        model.ruleRegions[i].points[j] = _convert.ScreenToModel(model.ruleRegions[i].points[j]);
                    }
                }
				                
				model.classificationColors = new VeldaNia.Common.Vector<TelleVel.MVA.Model.ModelObjectColor>();
				
                model.tripwires = Tripwires.Data;
                for (int i = 0; i < model.tripwires.Length; i++)
                {
                    for (int j = 0; j < model.tripwires[i].points.Length; j++)
                    {
                        model.tripwires[i].points[j] = _convert.ScreenToModel(model.tripwires[i].points[j]);
                    }
                }

                GC.Collect();
                return model;
            }
            set
            {
                // The setter changes only the Data of the existing wrapped objects and never calls
                // the property setters.
                _parent = value.Parent;
                FrameSize.Data = value.frameSize;

                // The marker and the region of interest are replaced only when the incoming model
                // has at least one entry, and only the first entry is used. With none, the shapes
                // already on screen stay as they were.
                if (value.horizontalMarkers.Length > 0)
                {
                    var hm = new TelleVel.MVA.Model.HorizontalMarker(value.horizontalMarkers[0]);
                    hm.p1 = new VeldaNia.Common.Point(_convert.ModelToScreen(hm.p1));
                    hm.p2 = new VeldaNia.Common.Point(_convert.ModelToScreen(hm.p2));

                    HorizontalMarker.Data = hm;
                }

                if (value.roi.Length > 0)
                {
                    var roi = new VeldaNia.Common.Polygon(value.roi[0]);
                    for (int i = 0; i < roi.points.Length; i++)
                    {
                        roi.points[i] = new VeldaNia.Common.Point(_convert.ModelToScreen(roi.points[i]));
                    }

                    Roi.Data = roi;
                }
                // Rule regions and tripwires are always replaced. An empty incoming vector clears
                // them.
                var rr = new VeldaNia.Common.Vector<TelleVel.MVA.Model.RuleRegion>(value.ruleRegions);
                for (int i = 0; i < rr.Length; i++)
                {
                    for (int j = 0; j < rr[i].points.Length; j++)
                    {
                        rr[i].points[j] = new VeldaNia.Common.Point(_convert.ModelToScreen(rr[i].points[j]));
                    }
                }
                RuleRegions.Data = rr;

                ModelObjectColor.Data = new TelleVel.MVA.Model.ModelObjectColor();
				
				var tw = new VeldaNia.Common.Vector<TelleVel.MVA.Model.Tripwire>(value.tripwires);
                for (int i = 0; i < tw.Length; i++)
                {
                    for (int j = 0; j < tw[i].points.Length; j++)
                    {
                        tw[i].points[j] = new VeldaNia.Common.Point(_convert.ModelToScreen(tw[i].points[j]));
                    }
                }
                Tripwires.Data = tw;

                GC.Collect();

                // Each property setter is bypassed, so these notifications are raised here to make
                // bound views redraw the changed shapes.
                OnPropertyChanged("HorizontalMarker");
                OnPropertyChanged("RuleRegions");
                OnPropertyChanged("Roi");
                OnPropertyChanged("Tripwires");
            }
        }

        /// <summary>
        /// Creates every wrapped object so that the Data getter and setter can dereference them
        /// without null checks. Listeners attached after construction do not see these first
        /// notifications.
        /// </summary>
        public Model(CoordinateConverter coordinateConverter)
        {
            _convert = coordinateConverter;

            FrameSize = new Point();
            Roi = new Polygon();
            HorizontalMarker = new HorizontalMarker();
            Tripwires = new Vector<Tripwire, TelleVel.MVA.Model.Tripwire>();
            RuleRegions = new Vector<RuleRegion, TelleVel.MVA.Model.RuleRegion>();
            ModelObjectColor = new ModelObjectColor();
        }

        public void Apply()
        {
        }

        public void Back()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Reads from the child element named storage. A null element is ignored and leaves the
        /// current shapes unchanged.
        /// </summary>
        public void Load(XElement element)
        {
            if (element != null)
            {
                ReadXml(element.Element("storage").CreateReader());
            }
        }
        public XElement Save()
        {
            // The writer fills this new element, and closing it flushes the written content into
            // the element before it is returned.
            XElement s = new XElement("Model");
            System.Xml.XmlWriter xw = s.CreateWriter();
            Data.WriteXml(xw);
            xw.Close();
            return s;
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // A null return is the usual value for IXmlSerializable implementations that do not
            // describe a schema.
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            try
            {
                // Parsing goes into a separate model first, and Data is assigned only when parsing
                // succeeds. Assigning through Data converts the stored model points into screen
                // points.
                var model = new TelleVel.MVA.Model.Model(false);
                model.ReadXml(reader);
                Data = model;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Serializes through the Data getter, so the points are written in model coordinates.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            Data.WriteXml(writer);
        }
    }
}
