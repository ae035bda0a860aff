// Stand-in for AutoCAD's ellipse (not AutoCAD): centre, major axis vector and minor/major ratio.
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class Ellipse : Entity
    {
        /// <summary>
        /// Normal and angles are ignored, so every ellipse is whole here, unlike AutoCAD.
        /// </summary>
        public Ellipse(Point3d center, Vector3d unitNormal, Vector3d majorAxis, double radiusRatio, double startAngle, double endAngle)
        {
            Center = center;
            MajorAxis = majorAxis;
            RadiusRatio = radiusRatio;
        }

        public Point3d Center { get; private set; }
        public Vector3d MajorAxis { get; private set; }
        public double RadiusRatio { get; private set; }

        public override void TransformBy(Matrix3d transform)
        {
            Center = Center.TransformBy(transform);
            MajorAxis = new Vector3d(MajorAxis.X * transform.ScaleFactor, MajorAxis.Y * transform.ScaleFactor, MajorAxis.Z * transform.ScaleFactor);
        }

        public override Point3d[] StandInPoints()
        {
            Vector3d a = MajorAxis;
            double r = RadiusRatio;
            return new[]
            {
                new Point3d(Center.X + a.X, Center.Y + a.Y, 0),
                new Point3d(Center.X - a.X, Center.Y - a.Y, 0),
                new Point3d(Center.X - a.Y * r, Center.Y + a.X * r, 0),
                new Point3d(Center.X + a.Y * r, Center.Y - a.X * r, 0)
            };
        }
    }
}
