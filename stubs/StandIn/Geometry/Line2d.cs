// Stand-in for AutoCAD's geometry (not AutoCAD): the line through two points.
namespace Autodesk.AutoCAD.Geometry
{
    public class Line2d
    {
        public Line2d(Point2d startPoint, Point2d endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public Point2d StartPoint { get; private set; }
        public Point2d EndPoint { get; private set; }
    }
}
