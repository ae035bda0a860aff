using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace CAD
{
    /// <summary>
    /// 插入端点：把拾取点作为顶点插入所选多段线中离它最近的一段。
    /// </summary>
    class AddVertex
    {
        public AddVertex()
        {
            ObjectId objId = DNA.Tools.Editor.GetEntity("\n 选取多段线:").ObjectId;
            if (objId.IsNull)
            {
                DNA.Tools.Editor.WriteMessage("\n 未选取多段线");
                return;
            }
            using (Transaction tr = DNA.Tools.Database.TransactionManager.StartTransaction())
            {
                Polyline pl = tr.GetObject(objId, OpenMode.ForWrite) as Polyline;
                if (pl == null)
                {
                    DNA.Tools.Editor.WriteMessage("\n 所选对象不是多段线");
                    return;
                }
                Point3d? pt = DNA.Tools.Editor.GetPoint("\n 选取插入点:");
                if (pt == null)
                {
                    return;
                }
                Point2d p = new Point2d(pt.Value.X, pt.Value.Y);
                int n = pl.NumberOfVertices;
                int segments = pl.Closed ? n : n - 1;
                int nearest = -1;
                double min = double.MaxValue;
                for (int i = 0; i < segments; i++)
                {
                    double d = SegmentDistance(p, pl.GetPoint2dAt(i), pl.GetPoint2dAt((i + 1) % n));
                    if (d < min)
                    {
                        min = d;
                        nearest = i;
                    }
                }
                pl.AddVertexAt(nearest + 1, p, 0, 0, 0);
                tr.Commit();
            }
        }

        /// <summary>
        /// 点到线段的距离。
        /// </summary>
        private static double SegmentDistance(Point2d p, Point2d a, Point2d b)
        {
            double dx = b.X - a.X;
            double dy = b.Y - a.Y;
            double len2 = dx * dx + dy * dy;
            double t = len2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len2));
            return p.GetDistanceTo(new Point2d(a.X + t * dx, a.Y + t * dy));
        }
    }
}
