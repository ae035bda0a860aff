/*
 * Tests for the MovePoint window, run inside Drawing.WhileShown. Each entity the window's buttons
 * and menus pick is answered ahead by its handle, point or "ALL", in the order the prompts come.
 */
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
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
            // A 100 by 50 rectangle, closed back to its start, with its centre at (50,25).
            Polyline boundary = Drawing.Line("GD-07-02-分配器覆盖区域", 0, 0, 100, 0, 100, 50, 0, 50, 0, 0);
            Drawing.Answer(boundary.Handle.ToString());
            Drawing.WhileShown(myClass.MovePoint, form => Drawing.Field<Button>(form, "button3").PerformClick());

            // The expected numbers fit a 0.97 scale about (50,25): x is 50 + 50 × 0.97 = 98.5, and
            // y is 25 − 25 × 0.97 = 0.75.
            Assert.Equal(98.5, boundary.GetPoint2dAt(1).X, 6);
            Assert.Equal(0.75, boundary.GetPoint2dAt(1).Y, 6);
            Assert.Equal("GD-07-02-分配器覆盖区域-t1", boundary.Layer);
        }

        [Fact]
        public void 设备端点连线_joins_a_cable_at_a_modelled_endpoint_left_of_the_device()
        {
            Drawing.New();
            Drawing.DefineBlock("设备");
            // The device is inserted at (10,10). The cable below starts at (7,14), which is (−3,4)
            // from the device.
            DNA.Tools.InsertBlockReference("0", "设备", new Point3d(10, 10, 0), new Scale3d(1, 1, 1), 0);
            BlockReference device = Drawing.All<BlockReference>().Single();
            Polyline cable = Drawing.Line("GD-07-01-电缆网络", 7, 14, 0, 30);
            // These answers go in order: the device for 选取模型, the point (7,14) for 选取端点, and "ALL"
            // for the selection the connect button takes.
            Drawing.Answer(device.Handle.ToString(), "7,14", "ALL");
            Drawing.WhileShown(myClass.MovePoint, form =>
            {
                TreeView tree = Drawing.Tree(form);
                tree.SelectedNode = tree.Nodes[0];
                Drawing.Menu(form, "选取模型");
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Drawing.Menu(form, "选取端点");
                // The endpoint is stored relative to the device's position: (7 − 10, 14 − 10) =
                // (−3,4).
                Assert.Equal("设备[(-3,4)]", tree.Nodes[0].Nodes[0].Text + "[" + tree.Nodes[0].Nodes[0].Nodes[0].Text + "]");
                // OpenModel shows a dialog, and this cancels it.
                Drawing.WhenOpen<Form>(dialog => dialog.DialogResult = DialogResult.Cancel);
                Drawing.Field<Button>(form, "OpenModel").PerformClick();
                Drawing.Field<Button>(form, "button2").PerformClick();
            });

            // The cable now begins at the device's position, followed by its old end at (7,14).
            Assert.Equal(new[] { 10.0, 10, 7, 14 }, new[] { cable.GetPoint2dAt(0).X, cable.GetPoint2dAt(0).Y, cable.GetPoint2dAt(1).X, cable.GetPoint2dAt(1).Y });
            Assert.Equal("GD-07-01-电缆网络-t", cable.Layer);
        }
    }
}
