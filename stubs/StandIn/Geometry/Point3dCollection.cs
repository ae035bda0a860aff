// Stand-in for AutoCAD's geometry (not AutoCAD): a list of points.
using System.Collections.Generic;

namespace Autodesk.AutoCAD.Geometry
{
    public class Point3dCollection : List<Point3d>
    {
    }
}
