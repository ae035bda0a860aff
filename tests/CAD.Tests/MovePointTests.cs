using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;
using 有线电视网络CAD辅助设计;

namespace CAD.Tests
{
    public class MovePointTests
    {
        [Fact]
        public void 分配覆盖区域收缩_shrinks_a_selected_boundary_about_its_centre_and_moves_it_to_t1()
        {
            Drawing.New();
            Polyline boundary = Drawing.Line("GD-07-02-分配器覆盖区域", 0, 0, 100, 0, 100, 50, 0, 50, 0, 0);
            Drawing.Answer(boundary.Handle.ToString());
            Drawing.WhileShown(myClass.MovePoint, form => Drawing.Field<Button>(form, "button3").PerformClick());

            Assert.Equal(98.5, boundary.GetPoint2dAt(1).X, 6);
            Assert.Equal(0.75, boundary.GetPoint2dAt(1).Y, 6);
            Assert.Equal("GD-07-02-分配器覆盖区域-t1", boundary.Layer);
        }
    }
}
