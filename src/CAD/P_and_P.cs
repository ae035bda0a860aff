using System.Collections.Generic;
using Autodesk.AutoCAD.Geometry;

namespace CAD
{
    /// <summary>
    /// 端点连线：在两个拾取点之间画一条红色直线，与设备端点连线所画的线相同。
    /// </summary>
    class P_and_P
    {
        public P_and_P()
        {
            Point3d? p1 = DNA.Tools.Editor.GetPoint("\n 选取第一点:");
            if (p1 == null)
            {
                return;
            }
            Point3d? p2 = DNA.Tools.Editor.GetPoint("\n 选取第二点:");
            if (p2 == null)
            {
                return;
            }
            PublicClass.CreateLayer("GD-07-01-电缆网络-t");
            List<Point2d> ptPs = new List<Point2d>();
            ptPs.Add(new Point2d(p1.Value.X, p1.Value.Y));
            ptPs.Add(new Point2d(p2.Value.X, p2.Value.Y));
            PublicClass.CreateLine(ptPs, "GD-07-01-电缆网络-t", 1);
        }
    }
}
