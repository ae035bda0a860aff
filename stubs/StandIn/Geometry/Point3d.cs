// Stand-in for AutoCAD's geometry (not AutoCAD): a 3D point.
using System;

namespace Autodesk.AutoCAD.Geometry
{
    public struct Point3d
    {
        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }

        public double DistanceTo(Point3d point)
        {
            return Math.Sqrt((X - point.X) * (X - point.X) + (Y - point.Y) * (Y - point.Y) + (Z - point.Z) * (Z - point.Z));
        }

        public Point3d TransformBy(Matrix3d transform)
        {
            Point3d c = transform.Center;
            double f = transform.ScaleFactor;
            return new Point3d(c.X + (X - c.X) * f, c.Y + (Y - c.Y) * f, c.Z + (Z - c.Z) * f);
        }

        public override string ToString()
        {
            return "(" + X + "," + Y + "," + Z + ")";
        }
    }
}
