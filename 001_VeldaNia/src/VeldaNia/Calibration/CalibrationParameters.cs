/*
 * Holds the four numbers of a camera calibration (focal length, camera height, slope angle and
 * half view angle) and reads and writes them as XML. WriteXml emits a calibrationParameters
 * element with cameraHeight, slopeAngle, halfViewAngle and focalLength children in that order, and
 * ReadXml expects exactly that order. Both sides format and parse numbers with a new
 * NumberFormatInfo, which is culture-independent, so the decimal separator is '.' whatever the
 * current culture. CalibrationTypes names the ways a set of parameters can be obtained.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using VeldaNia.Common;

namespace VeldaNia.Calibration
{
    /// <summary>
    /// Values run Undefined 0, RawParameters 1, HeightMarkers 2, HorizontalMarker 3. Manual shares
    /// 1 with RawParameters, so a switch cannot list both as case labels, and ToString on 1 may
    /// give either name.
    /// </summary>
    public enum CalibrationTypes
    {
        Undefined,

        RawParameters,

        HeightMarkers,
        
        HorizontalMarker,

        // Parameters entered by hand are raw parameters.
        Manual = RawParameters
    }

    public class CalibrationParameters:
        IXmlSerializable,
        ICloneable
    {
        public double FocalLength { get; set; }
        public double CameraHeight { get; set; }
        public double SlopeAngle { get; set; }
        public double HalfViewAngle { get; set; }

        /// <summary>
        /// Defaults are focal length 1.0 and camera height 3.0, with fixed slope and half view
        /// angles. Both Calibrator methods start from these and overwrite every field except
        /// FocalLength.
        /// </summary>
        public CalibrationParameters()
        {
            this.FocalLength = 1.0;
            this.CameraHeight = 3.0;
            this.SlopeAngle = 0.7853981633974483;
            this.HalfViewAngle = 0.1832595714594046;
        }

        public CalibrationParameters(double cameraHeight, double slopeAngle, double halfViewAngle, double focalLength = 1.0)
        {
            this.FocalLength = focalLength;
            this.CameraHeight = cameraHeight;
            this.SlopeAngle = slopeAngle;
            this.HalfViewAngle = halfViewAngle;
        }

        /// <summary>
        /// Copies the four values; a null argument throws NullReferenceException. Clone relies on
        /// this constructor, and because all fields are doubles the clone shares no state with the
        /// source.
        /// </summary>
        public CalibrationParameters(CalibrationParameters parameters)
        {
            this.FocalLength = parameters.FocalLength;
            this.CameraHeight = parameters.CameraHeight;
            this.SlopeAngle = parameters.SlopeAngle;
            this.HalfViewAngle = parameters.HalfViewAngle;
        }

        #region ICloneable

        public object Clone()
        {
            return new CalibrationParameters(this);
        }
        #endregion

        #region IXmlSerializable

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(System.Xml.XmlReader reader)
        {
            bool useParent = false;

            try
            {
                System.Globalization.NumberFormatInfo numInfo = new System.Globalization.NumberFormatInfo();
                reader.ReadStartElement("calibrationParameters");
                // Set only after the root has been entered: from here on failures propagate, and
                // the matching end element is read at the end.
                useParent = true;

                // read camera height value
                reader.ReadStartElement("cameraHeight");
                String sValue = reader.ReadContentAsString();
                this.CameraHeight = Convert.ToDouble(sValue, numInfo);
                reader.ReadEndElement();

                // read slope angle value
                reader.ReadStartElement("slopeAngle");
                sValue = reader.ReadContentAsString();
                this.SlopeAngle = Convert.ToDouble(sValue, numInfo);
                reader.ReadEndElement();

                // read half view angle
                reader.ReadStartElement("halfViewAngle");
                sValue = reader.ReadContentAsString();
                this.HalfViewAngle = Convert.ToDouble(sValue, numInfo);
                reader.ReadEndElement();

                reader.ReadStartElement("focalLength");
                sValue = reader.ReadContentAsString();
                this.FocalLength = Convert.ToDouble(sValue, numInfo);
                reader.ReadEndElement();
            }
            catch (XmlException exception)
            {
                // try to load XML document without root calibrationParameters
                if (useParent)
                {
                    throw exception;
                }
            }

            // Closes the root element, so the reader ends just after calibrationParameters for the
            // caller.
            if (useParent)
            {
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Writes its own calibrationParameters wrapper around the four values, mirroring ReadXml.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            System.Globalization.NumberFormatInfo numInfo = new System.Globalization.NumberFormatInfo();

            writer.WriteStartElement("calibrationParameters");

            writer.WriteStartElement("cameraHeight");
            writer.WriteString(this.CameraHeight.ToString(numInfo));
            // A whole number gets '.0' appended, so a height of 3 is written as '3.0' rather than
            // '3'; the same rule is applied to each of the four values.
            if (this.CameraHeight == (int)this.CameraHeight)
            {
                writer.WriteString(".0");
            }
            writer.WriteEndElement();

            writer.WriteStartElement("slopeAngle");
            writer.WriteString(this.SlopeAngle.ToString(numInfo));
            if (this.SlopeAngle == (int)this.SlopeAngle)
            {
                writer.WriteString(".0");
            }
            writer.WriteEndElement();

            writer.WriteStartElement("halfViewAngle");
            writer.WriteString(this.HalfViewAngle.ToString(numInfo));
            if (this.HalfViewAngle == (int)this.HalfViewAngle)
            {
                writer.WriteString(".0");
            }
            writer.WriteEndElement();

            writer.WriteStartElement("focalLength");
            writer.WriteString(this.FocalLength.ToString(numInfo));
            if (this.FocalLength == (int)this.FocalLength)
            {
                writer.WriteString(".0");
            }
            writer.WriteEndElement();

            writer.WriteEndElement();
        }
        #endregion
    }
}
