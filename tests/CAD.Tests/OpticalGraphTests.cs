/*
 * Tests that build cable templates in the OpticalGraph tree from its context menu, then check what
 * 配纤图 and 机房标识 draw. Each fibre is drawn as one line per row, 1.8 apart going down, and the rows
 * show up in the fibre lines' Y values, the tube ellipses, the text and the arrow blocks.
 */
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;
using 有线电视网络CAD辅助设计;

namespace CAD.Tests
{
    public class OpticalGraphTests
    {
        [Fact]
        public void 配纤图_draws_every_fibre_of_a_cable_with_its_tubes_and_split_bar()
        {
            // The answer "10,20" is the point the 配纤图 drawing is placed at.
            Drawing.New("10,20");
            Drawing.WhileShown(myClass.OpticalGraph, form =>
            {
                TreeView tree = Drawing.Tree(form);
                tree.SelectedNode = tree.Nodes[0];
                Drawing.Menu(form, "24(2×12)");
                Assert.Equal("F24(2×12)", tree.Nodes[0].Nodes[0].Text);
                Drawing.Menu(form, "配纤图");
            });

            Polyline[] lines = Drawing.All<Polyline>().ToArray();
            // 24 fibre lines plus 1 bar make 25.
            Assert.Equal(25, lines.Length);
            Polyline first = lines[0];
            // The first fibre runs from 10 + 22 to 10 + 44 at the picked y of 20.
            Assert.Equal(new[] { 32.0, 20, 54, 20 }, new[] { first.GetPoint2dAt(0).X, first.GetPoint2dAt(0).Y, first.GetPoint2dAt(1).X, first.GetPoint2dAt(1).Y });
            // Colour 5 is blue in the AutoCAD colour index.
            Assert.Equal(5, first.ColorIndex);
            // The 24th fibre is 23 rows of 1.8 below the first.
            Assert.Equal(20 - 23 * 1.8, lines[23].StartPoint.Y, 6);
            Polyline bar = lines[24];
            // The bar stands at the fibre lines' right end and reaches down to the last fibre.
            Assert.Equal(54, bar.StartPoint.X, 6);
            Assert.Equal(20 - 23 * 1.8, bar.EndPoint.Y, 6);
            string[] texts = Drawing.All<MText>().Select(t => t.Contents).ToArray();
            Assert.Equal(26, texts.Length);
            // "12" appears once for each of the two tubes, and there are 2 + 1 = 3 ellipses.
            Assert.Equal(2, texts.Count(t => t == "12"));
            Assert.Equal(3, Drawing.All<Ellipse>().Count);
        }

        [Fact]
        public void 配纤图_and_机房标识_take_a_bare_N_as_one_empty_row_and_give_ONUORX_no_arrows_under_a_renamed_top_node()
        {
            // The first point is used by 配纤图 and the second by 机房标识.
            Drawing.New("0,0", "100,0");
            // The arrows 机房标识 inserts are references to this block, so it has to be defined first.
            Drawing.DefineBlock("梭形箭头");
            OpticalGraph form = new OpticalGraph();
            TreeView tree = Drawing.Tree(form);
            TreeNode root = tree.Nodes[0];
            root.Text = "总站";
            // Each template is added under the top node, in this order.
            foreach (string template in new[] { "4(1×4)", "N", "ONUORX", "4(1×4)" })
            {
                tree.SelectedNode = root;
                Drawing.Menu(form, template);
            }

            Drawing.Menu(form, "配纤图");
            // Only each 4-fibre template's first fibre is blue. The second template starts five
            // rows down, after the first template's four fibres and the empty row for the N.
            Assert.Equal(new[] { 0, -5 * 1.8 }, Drawing.All<Polyline>().Where(p => p.ColorIndex == 5).Select(p => p.StartPoint.Y));
            Drawing.Menu(form, "机房标识");
            double[] arrows = Drawing.All<BlockReference>().Select(b => b.Position.Y).ToArray();
            // Dividing each arrow's Y by 1.8 gives its row. Rows 0–3 and 5–8 each get one arrow.
            // The N's row 4 and the ONUORX get none, and the renamed top node does not stop the
            // arrows.
            Assert.Equal(new[] { 0, -1, -2, -3, -5, -6, -7, -8 }, arrows.Select(y => (int)System.Math.Round(y / 1.8)));
        }
    }
}
