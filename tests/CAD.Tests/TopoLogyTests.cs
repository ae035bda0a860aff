/*
 * Drives the topology form's tree through its menu items, checks what 拓扑图 draws, and checks that
 * the move-up and move-down items reorder siblings. Each drawing test starts a new drawing and
 * builds the tree by reselecting the root before choosing each template item, so every template
 * becomes a child of the root. It then runs the command while the form is shown and inspects the
 * drawing's entities afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;
using 有线电视网络CAD辅助设计;

namespace CAD.Tests
{
    public class TopoLogyTests
    {
        [Fact]
        public void 拓扑图_draws_standard_templates_with_a_spacer_and_an_ONUORX_block()
        {
            Drawing.New("0,0");
            Drawing.DefineBlock("ONUORX");
            Drawing.WhileShown(myClass.PathPage, form =>
            {
                TreeView tree = Drawing.Tree(form);
                TreeNode root = tree.Nodes[0];
                foreach (string template in new[] { "12(1×12)", "N", "8(1×8)", "ONUORX" })
                {
                    tree.SelectedNode = root;
                    Drawing.Menu(form, template);
                }
                // Renaming the spacer to N3 makes it take three rows. The twelve lines fill rows
                // 0–11 and the spacer takes rows 12–14, so the eight-line group starts at row 15,
                // which matches lines[13] at -15 × 1.8.
                root.Nodes[1].Text = "N3";
                Drawing.Menu(form, "拓扑图");
            });

            Polyline[] lines = Drawing.All<Polyline>().ToArray();
            Assert.Equal(12 + 1 + 8 + 1, lines.Length);
            Assert.Equal(22, lines[0].StartPoint.X, 6);
            Assert.Equal(-11 * 1.8, lines[11].StartPoint.Y, 6);
            Assert.Equal(-15 * 1.8, lines[13].StartPoint.Y, 6);
            Assert.Equal(2, Drawing.All<Ellipse>().Count);
            BlockReference onu = Assert.Single(Drawing.All<BlockReference>());
            Assert.Equal("ONUORX", onu.Name);
            Assert.Equal("GD-13-配纤", onu.Layer);
            Assert.Equal(-23 * 1.8, onu.Position.Y, 6);
        }

        [Fact]
        public void 拓扑图_draws_under_a_renamed_top_node_and_takes_a_bare_N_as_one_empty_slot()
        {
            Drawing.New("0,0");
            Drawing.WhileShown(myClass.PathPage, form =>
            {
                TreeView tree = Drawing.Tree(form);
                TreeNode root = tree.Nodes[0];
                root.Text = "总站";
                foreach (string template in new[] { "4(1×4)", "N", "4(1×4)" })
                {
                    tree.SelectedNode = root;
                    Drawing.Menu(form, template);
                }
                Drawing.Menu(form, "拓扑图");
            });

            // Only the colour-5 lines are picked, one per 4(1×4) group. The first is at row 0, and
            // the second is at row 5 because the bare N leaves a single empty row after rows 0–3.
            Assert.Equal(new[] { 0, -5 * 1.8 }, Drawing.All<Polyline>().Where(p => p.ColorIndex == 5).Select(p => p.StartPoint.Y));
        }

        [Fact]
        public void 节点上移_and_节点下移_reorder_siblings()
        {
            Drawing.New();
            Drawing.WhileShown(myClass.PathPage, form =>
            {
                TreeView tree = Drawing.Tree(form);
                TreeNode root = tree.Nodes[0];
                root.Nodes.Add("A");
                root.Nodes.Add("B");
                tree.SelectedNode = root.Nodes.Add("C");
                Drawing.Menu(form, "节点上移");
                Assert.Equal(new[] { "A", "C", "B" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
                tree.SelectedNode = root.Nodes[0];
                Drawing.Menu(form, "节点下移");
                Assert.Equal(new[] { "C", "A", "B" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            });
        }
    }
}
