// Stand-in for AutoCAD's geometry (not AutoCAD): only uniform scaling about a point.
namespace Autodesk.AutoCAD.Geometry
{
    public struct Matrix3d
    {
        Matrix3d(double scaleFactor, Point3d center)
        {
            ScaleFactor = scaleFactor;
            Center = center;
        }

        public double ScaleFactor { get; private set; }
        public Point3d Center { get; private set; }

        public static Matrix3d Scaling(double scaleAll, Point3d center)
        {
            return new Matrix3d(scaleAll, center);
        }
    }
}
