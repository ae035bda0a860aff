// Stand-in for AutoCAD's lightweight polyline (not AutoCAD): straight segments through its vertices.
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public class Polyline : Entity
    {
        List<Point2d> vertices = new List<Point2d>();

        public int NumberOfVertices { get { return vertices.Count; } }
        public bool Closed { get; set; }
        public Point3d StartPoint { get { return GetPoint3dAt(0); } }
        public Point3d EndPoint { get { return GetPoint3dAt(vertices.Count - 1); } }

        public double Length
        {
            get
            {
                double length = 0;
                for (int i = 1; i < vertices.Count; i++)
                {
                    length += vertices[i - 1].GetDistanceTo(vertices[i]);
                }
                if (Closed && vertices.Count > 1)
                {
                    length += vertices[vertices.Count - 1].GetDistanceTo(vertices[0]);
                }
                return length;
            }
        }

        public override object Clone()
        {
            Polyline copy = (Polyline)base.Clone();
            copy.vertices = new List<Point2d>(vertices);
            return copy;
        }

        /// <summary>
        /// Bulge and widths are ignored, so arcs become straight and Length sums chords, unlike
        /// AutoCAD.
        /// </summary>
        public void AddVertexAt(int index, Point2d point, double bulge, double startWidth, double endWidth)
        {
            vertices.Insert(index, point);
        }

        public Point2d GetPoint2dAt(int index)
        {
            return vertices[index];
        }

        public Point3d GetPoint3dAt(int index)
        {
            return new Point3d(vertices[index].X, vertices[index].Y, 0);
        }

        public override void TransformBy(Matrix3d transform)
        {
            for (int i = 0; i < vertices.Count; i++)
            {
                Point3d p = GetPoint3dAt(i).TransformBy(transform);
                vertices[i] = new Point2d(p.X, p.Y);
            }
        }

        public override Point3d[] StandInPoints()
        {
            return vertices.Select(v => new Point3d(v.X, v.Y, 0)).ToArray();
        }
    }
}
