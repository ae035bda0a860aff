using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace CAD
{
    /// <summary>
    /// 线端连线：把所选线缆较近的一端延长到拾取点，并把线缆移到指定图层。
    /// </summary>
    class Polyline_PToP
    {
        public Polyline_PToP(string layer, string prompt)
        {
            ObjectId objId = DNA.Tools.Editor.GetEntity(prompt).ObjectId;
            if (objId.IsNull)
            {
                DNA.Tools.Editor.WriteMessage("\n 未选取线缆");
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
                Point3d? pt = DNA.Tools.Editor.GetPoint("\n 选取连接点:");
                if (pt == null)
                {
                    return;
                }
                PublicClass.CreateLayer(layer);
                Point2d p = new Point2d(pt.Value.X, pt.Value.Y);
                // 起点较近时加在起点之前，否则加在终点之后
                if (pl.StartPoint.DistanceTo(pt.Value) <= pl.EndPoint.DistanceTo(pt.Value))
                {
                    pl.AddVertexAt(0, p, 0, 0, 0);
                }
                else
                {
                    pl.AddVertexAt(pl.NumberOfVertices, p, 0, 0, 0);
                }
                pl.Layer = layer;
                tr.Commit();
            }
        }
    }
}
