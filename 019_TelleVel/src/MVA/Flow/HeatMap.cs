/*
 * Holds a width-by-height grid of double cells in one flat array. The array is pinned with a
 * GCHandle for the object's lifetime, so the garbage collector never moves it, and the finalizer
 * releases the pin. Clear zeroes every cell, and Max scans them for the largest value.
 */
using System;
using System.Runtime.InteropServices;

namespace TelleVel.MVA.Flow
{
    public class HeatMap
    {
        private double[] _cells = null;
        private GCHandle _handle;
        private int _width, _height;

        public double[] Cells
        {
            get
            {
                return _cells;
            }
        }

        public int Width
        {
            get
            {
                return _width;
            }
        }

        public int Height
        {
            get
            {
                return _height;
            }
        }

        public int Size
        {
            get
            {
                // Always equals Cells.Length, since the array is allocated as width * height.
                return this._height * this._width;
            }
        }

        public HeatMap(int width, int height)
        {
            _width = width;
            _height = height;
            _cells = new double[width * height];
            _handle = GCHandle.Alloc(_cells, GCHandleType.Pinned);
            Clear();
        }

        ~HeatMap()
        {
            _handle.Free();
        }

        public void Clear()
        {
            Array.Clear(_cells, 0, _cells.Length);
        }

        public double Max()
        {
            // Starting from 0 means an empty grid, or one holding only negative values, reports 0.
            double result = 0;
            for (int i = 0; i < _cells.Length; i++) result = Math.Max(result, _cells[i]);
            return result;
        }
    }
}
