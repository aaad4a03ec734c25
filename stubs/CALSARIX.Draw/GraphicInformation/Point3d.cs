// Stand-in for the drawing program's core: a point in drawing coordinates.
using System;

namespace CALSARIX.Draw.GraphicInformation
{
    public class Point3d : ICloneable
    {
        public double x, y, z;

        public Point3d(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        public object Clone() => MemberwiseClone();
    }
}
