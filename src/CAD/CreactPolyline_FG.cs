using System.Collections.Generic;
using Autodesk.AutoCAD.Geometry;

namespace CAD
{
    /// <summary>
    /// 创建边线：过各拾取点画一条回到起点的分配器覆盖区域边线，供覆盖区域检测与收缩使用。
    /// </summary>
    class CreactPolyline_FG
    {
        public CreactPolyline_FG()
        {
            List<Point2d> ptPs = new List<Point2d>();
            Point3d? pt = DNA.Tools.Editor.GetPoint("\n 选取边线起点:");
            while (pt != null)
            {
                ptPs.Add(new Point2d(pt.Value.X, pt.Value.Y));
                pt = DNA.Tools.Editor.GetPoint("\n 选取下一点<回车结束>:");
            }
            if (ptPs.Count < 3)
            {
                DNA.Tools.Editor.WriteMessage("\n 边线至少需要三个点");
                return;
            }
            ptPs.Add(ptPs[0]);
            PublicClass.CreateLayer("GD-07-02-分配器覆盖区域");
            PublicClass.CreateLine(ptPs, "GD-07-02-分配器覆盖区域", 256);
        }
    }
}
