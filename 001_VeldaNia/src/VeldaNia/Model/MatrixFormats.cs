/*
 * Keeps a fixed table of sensor format labels, each mapped to the number its label reads as a
 * fraction. It uses that table in three trigonometric formulas that tie together a half view
 * angle, a focal length and a format value for a given width-to-height ratio. The static
 * constructor fills the table once and copies its keys into MatrixFormatsKeys, whose positions are
 * the indexes GetIndex reports. CalcFormatMatrix returns a raw number, which GetKey snaps to the
 * closest label.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VeldaNia.Model
{   
      public class MatrixFormats
    {
        /// <summary>
        /// 0.0254 is the number of metres in one inch; format values are scaled by it, so focalLen
        /// in the formulas must be in the unit this scaling yields.
        /// </summary>
        public const double Inch = 0.0254;

        private static readonly Dictionary<string, double> _matrixFormats;
        public static string[] MatrixFormatsKeys { get; protected set; }
        static MatrixFormats()
        {
            _matrixFormats = new Dictionary<string, double>();
            // Each value is its label evaluated as a fraction, e.g. "1/2.5" gives 0.4; "1/1,6" is
            // written with a comma but still maps to 1/1.6 = 0.625.
            _matrixFormats.Add("4/3", 1.3333333333333333);
            _matrixFormats.Add("1", 1);
            _matrixFormats.Add("2/3", 0.6666666666666666);
            _matrixFormats.Add("1/1,6", 0.625);
            _matrixFormats.Add("1/1.63", 0.6134969325153374);
            _matrixFormats.Add("1/1.65", 0.6060606060606061);
            _matrixFormats.Add("1/1.7", 0.5882352941176471);
            _matrixFormats.Add("1/1.8", 0.5555555555555556);
            _matrixFormats.Add("1/1.9", 0.5263157894736842);
            _matrixFormats.Add("1/2", 0.5);
            _matrixFormats.Add("1/2.3", 0.4347826086956522);
            _matrixFormats.Add("1/2.35", 0.425531914893617);
            _matrixFormats.Add("1/2.4", 0.4166666666666667);
            _matrixFormats.Add("1/2.5", 0.4);
            _matrixFormats.Add("1/2.6", 0.3846153846153846);
            _matrixFormats.Add("1/2.7", 0.37037037037037035);
            _matrixFormats.Add("1/2.8", 0.35714285714285715);
            _matrixFormats.Add("1/2.9", 0.3448275862068966);
            _matrixFormats.Add("1/3", 0.3333333333333333);
            _matrixFormats.Add("1/3.1", 0.3225806451612903);
            _matrixFormats.Add("1/3.2", 0.3125);
            _matrixFormats.Add("1/3.4", 0.29411764705882354);
            _matrixFormats.Add("1/3.6", 0.2777777777777778);
            _matrixFormats.Add("1/3.9", 0.25641025641025644);
            _matrixFormats.Add("1/4", 0.25);
            _matrixFormats.Add("1/4.5", 0.2222222222222222);
            _matrixFormats.Add("1/4.7", 0.2127659574468085);
            _matrixFormats.Add("1/5", 0.2);
            _matrixFormats.Add("1/5.5", 0.18181818181818182);
            _matrixFormats.Add("1/6", 0.16666666666666666);
            _matrixFormats.Add("1/8", 0.125);


            // Built once after the table is complete, in the dictionary's enumeration order;
            // GetIndex positions refer to this array.
            MatrixFormatsKeys = new string[_matrixFormats.Count];
            _matrixFormats.Keys.CopyTo(MatrixFormatsKeys, 0);
        }

        public static double GetValue(string key)
        {
            // Throws KeyNotFoundException for a label not in the table.
            return _matrixFormats[key];
        }

        public static string GetKey(double value)
        {
            // Nearest-value search seeded with the first entry; the strict comparison below keeps
            // the earlier entry on ties. Example: 0.43 is 0.0045 from "1/2.35" (0.4255) and 0.0048
            // from "1/2.3" (0.4348), so "1/2.35" wins.
            var key = _matrixFormats.First().Key;
            double minDelta = Math.Abs(_matrixFormats.First().Value - value);
            foreach (var item in _matrixFormats)
            {
                if (Math.Abs(item.Value - value) < minDelta)
                {
                    key = item.Key;
                    minDelta = Math.Abs(item.Value - value);
                }
            }
            return key;
        }
        public static int GetIndex(string key)
        {
            // Returns -1 when the label is not in the table.
            return Array.IndexOf(MatrixFormatsKeys, key);
        }
        public static int GetIndex(double value)
        {
            // GetKey only returns labels from the table, so this index is never -1.
            return GetIndex(GetKey(value));
        }
        /// <summary>
        /// Half angle = atan(heightDivDiag × format value × Inch / focalLen / 3); CalcFormatMatrix
        /// and CalcFocalLength solve the same equation for the other unknown, so the three
        /// round-trip.
        /// </summary>
        public static double CalcHalfAngle(string formatMatrix, double focalLen, double ratio)
        {
            double heightDivDiag = HeightDivDiag(ratio);
            var dim = GetValue(formatMatrix);
            return Math.Atan(heightDivDiag * dim * Inch / focalLen / 3);
        }
        public static double CalcFormatMatrix(double halfAng, double focalLen, double ratio)
        {
            double heightDivDiag = HeightDivDiag(ratio);
            // Inverse of CalcHalfAngle for the format value; the result is generally not a table
            // entry, so pass it to GetKey or GetIndex to get a label.
            return 3 * Math.Tan(halfAng) * focalLen / heightDivDiag / Inch;
        }
        public static double CalcFocalLength(string formatMatrix, double halfAng, double ratio)
        {
            double heightDivDiag = HeightDivDiag(ratio);
            var dim = GetValue(formatMatrix);
            return heightDivDiag * dim * Inch / Math.Tan(halfAng) / 3;
        }
        private static double HeightDivDiag(double ratio)
        {
            // Height over diagonal when ratio is width over height: for 4/3, sqrt(1 + 16/9) = 5/3,
            // giving 0.6; a ratio of 0 gives 1.
            return 1 / Math.Sqrt(1 + ratio * ratio);
        }
    }
}
