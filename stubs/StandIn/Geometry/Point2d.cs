// Stand-in for AutoCAD's geometry (not AutoCAD): a 2D point.
using System;

namespace Autodesk.AutoCAD.Geometry
{
    public struct Point2d
    {
        public Point2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; private set; }
        public double Y { get; private set; }

        public double GetDistanceTo(Point2d point)
        {
            return Math.Sqrt((X - point.X) * (X - point.X) + (Y - point.Y) * (Y - point.Y));
        }

        /// <summary>The reflection of this point in the line.</summary>
        public Point2d Mirror(Line2d line)
        {
            double dx = line.EndPoint.X - line.StartPoint.X;
            double dy = line.EndPoint.Y - line.StartPoint.Y;
            double t = ((X - line.StartPoint.X) * dx + (Y - line.StartPoint.Y) * dy) / (dx * dx + dy * dy);
            double fx = line.StartPoint.X + t * dx;
            double fy = line.StartPoint.Y + t * dy;
            return new Point2d(2 * fx - X, 2 * fy - Y);
        }

        public override string ToString()
        {
            return "(" + X + "," + Y + ")";
        }
    }
}
