using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("RestaurantSectionObject")]
    public class RestaurantSectionObject
    {
        private int z;

        private object y;

        private object x;

        private int width;

        private int height;

        private double angle;

        public RestaurantSectionObject()
        {
        }

        public double Angle
        {
            get { return angle; }
            set { angle = value; }
        }

        public object Copy()
        {
            return default(object);
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public object X
        {
            get { return x; }
            set { x = value; }
        }

        public object Y
        {
            get { return y; }
            set { y = value; }
        }

        public int Z
        {
            get { return z; }
            set { z = value; }
        }
    }
}
