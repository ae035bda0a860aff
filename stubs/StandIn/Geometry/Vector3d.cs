// Stand-in for AutoCAD's geometry (not AutoCAD): a 3D vector.
namespace Autodesk.AutoCAD.Geometry
{
    public struct Vector3d
    {
        public Vector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }
    }
}
