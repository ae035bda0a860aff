/*
 * Exercises tree editing on the TopoLogy, OpticalGraph, OpticalTopology and MovePoint forms: XML
 * save and reload, copy and paste, drag and drop, and how 光纤拓扑图 lays out boxes, labels and cables.
 * Trees are compared through the Shape string. Drops are simulated by calling each form's private
 * DragDrop handler with a point worked out from node bounds. The last test checks that cancelling
 * the insertion point leaves the drawing empty.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;
using 有线电视网络CAD辅助设计;

namespace CAD.Tests
{
    public class TreeEditingTests
    {
        /// <summary>
        /// Writes a subtree as text[children], comma-separated, so A with child A1 followed by a
        /// childless B gives "A[A1[]],B[]"; two trees match only if their texts, order and nesting
        /// all agree.
        /// </summary>
        static string Shape(TreeNodeCollection nodes)
        {
            return string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Text + "[" + Shape(n.Nodes) + "]"));
        }

        [Fact]
        public void A_saved_tree_opens_again_with_the_same_texts_and_shape()
        {
            Drawing.New();
            TreeView saved = Drawing.Tree(new OpticalGraph());
            TreeNode cable = saved.Nodes[0].Nodes.Add("F144(12×12):地址:12芯300米");
            cable.Nodes.Add("光缆:12D 300m").Nodes.Add("(1.5,-2)");
            // The ampersand, angle brackets and quotes check that node texts survive XML escaping
            // on save and reload.
            cable.Nodes.Add("a & <b> \"c\"");
            saved.Nodes[0].Nodes.Add("N3");
            string path = Path.Combine(Path.GetTempPath(), "tree-" + System.Guid.NewGuid() + ".XML");

            new TreeExXMLCls().TreeToXML(saved, path);
            TreeView opened = Drawing.Tree(new OpticalTopology());
            new TreeExXMLCls().XMLToTree(path, opened);
            File.Delete(path);

            Assert.Equal(Shape(saved.Nodes), Shape(opened.Nodes));
        }

        [Fact]
        public void 复制_keeps_a_copy_that_粘贴_adds_under_another_node_and_粘贴_alone_does_nothing()
        {
            Drawing.New();
            foreach (Form form in new Form[] { new TopoLogy(), new OpticalGraph(), new OpticalTopology(), new MovePoint() })
            {
                TreeView tree = Drawing.Tree(form);
                TreeNode root = tree.Nodes[0];
                TreeNode a = root.Nodes.Add("A");
                a.Nodes.Add("A1");
                TreeNode b = root.Nodes.Add("B");

                // Copying with nothing selected leaves nothing to paste, so b stays empty.
                tree.SelectedNode = null;
                Drawing.Menu(form, "复制");
                tree.SelectedNode = b;
                Drawing.Menu(form, "粘贴");
                Assert.Empty(b.Nodes);

                tree.SelectedNode = a;
                Drawing.Menu(form, "复制");
                tree.SelectedNode = b;
                Drawing.Menu(form, "粘贴");
                // A keeps its place and its child, and a full copy including A1 appears under B,
                // so pasting copies rather than moves.
                Assert.Equal("A[A1[]],B[A[A1[]]]", Shape(root.Nodes));
            }
        }

        [Fact]
        public void 中继光分配箱_is_laid_out_by_光纤拓扑图_as_a_C型箱_linked_and_labelled_like_a_光分配箱()
        {
            Drawing.New("50,0");
            Drawing.DefineBlock("C型箱");
            Drawing.WhileShown(myClass.OpticalTopology, form =>
            {
                TreeView tree = Drawing.Tree(form);
                tree.SelectedNode = tree.Nodes[0];
                Drawing.Menu(form, "光分配箱");
                TreeNode box = tree.Nodes[0].Nodes[0];
                // Text appended after the colon becomes the box's label in the drawing.
                box.Text += "主箱";
                tree.SelectedNode = box;
                Drawing.Menu(form, "光缆信息");
                TreeNode cable = box.Nodes[0];
                cable.Text = "光缆:12D 300m";
                tree.SelectedNode = cable;
                Drawing.Menu(form, "中继光分配箱");
                TreeNode relay = cable.Nodes[0];
                Assert.Equal("中继光分配箱(AC型):", relay.Text);
                relay.Text += "分箱";
                tree.SelectedNode = relay;
                Drawing.Menu(form, "光缆信息");
                relay.Nodes[0].Text = "光缆:6D 100m";
                tree.SelectedNode = relay.Nodes[0];
                Drawing.Menu(form, "光分配箱");
                relay.Nodes[0].Nodes[0].Text += "末箱";
                Drawing.Menu(form, "光纤拓扑图");
            });

            BlockReference[] boxes = Drawing.All<BlockReference>().ToArray();
            Assert.Equal(3, boxes.Length);
            Assert.All(boxes, b => Assert.Equal("C型箱", b.Name));
            Assert.All(boxes, b => Assert.Equal("分光拓扑图", b.Layer));
            // Sorting by X makes the check independent of drawing order; the rightmost box sits at
            // the X given to Drawing.New.
            double[] x = boxes.Select(b => b.Position.X).OrderBy(v => v).ToArray();
            Assert.Equal(new[] { 50 - 50 - 14.4169, 50 - 25 - 14.4169, 50 }, x);
            // The three box labels come first in tree order, then the two cable specifications
            // with the 光缆: prefix removed.
            Assert.Equal(new[] { "主箱", "分箱", "末箱", "12D 300m", "6D 100m" }, Drawing.All<MText>().Select(t => t.Contents));
            Assert.Equal(x[1], Drawing.All<MText>().Single(t => t.Contents == "分箱").Location.X);
            // The last polyline is the link, running from just right of the middle box to just
            // left of the rightmost one.
            Polyline link = Drawing.All<Polyline>().Last();
            Assert.Equal(new[] { x[1] + 1.7896, 50 - 1.8459 }, new[] { link.StartPoint.X, link.EndPoint.X });
        }

        [Fact]
        public void 光纤拓扑图_draws_devices_whose_labels_are_still_empty()
        {
            Drawing.New("0,0");
            Drawing.DefineBlock("C型箱");
            OpticalTopology form = new OpticalTopology();
            TreeView tree = Drawing.Tree(form);
            // Both boxes have nothing after the colon and the cable holds only "D m", yet two
            // blocks, two empty labels and the spec are still drawn.
            tree.Nodes[0].Nodes.Add("光分配箱(AC型):").Nodes.Add("光缆:D m").Nodes.Add("光分配箱(AC型):");
            Drawing.Menu(form, "光纤拓扑图");

            Assert.Equal(2, Drawing.All<BlockReference>().Count);
            Assert.Equal(new[] { "", "", "D m" }, Drawing.All<MText>().Select(t => t.Contents));
        }

        /// <summary>
        /// Invokes the form's private treeView1_DragDrop with the node in a DataObject. The screen
        /// point lies inside the target's bounds, or near the bottom-left of the tree's client area
        /// when target is null.
        /// </summary>
        static void Drop(Form form, TreeNode node, TreeNode target)
        {
            TreeView tree = Drawing.Tree(form);
            System.Drawing.Point at = tree.PointToScreen(target == null ? new System.Drawing.Point(5, tree.ClientSize.Height - 5) : new System.Drawing.Point(target.Bounds.X + 2, target.Bounds.Y + target.Bounds.Height / 2));
            form.GetType().GetMethod("treeView1_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { tree, new DragEventArgs(new DataObject(node), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move) });
        }

        [Fact]
        public void A_node_dropped_on_itself_inside_its_subtree_or_on_empty_space_stays_and_one_dropped_on_another_node_moves_under_it()
        {
            Drawing.New();
            foreach (Form form in new Form[] { new TopoLogy(), new OpticalGraph(), new OpticalTopology(), new MovePoint() })
            {
                // The form is shown and the tree expanded so that node bounds and PointToScreen
                // give real positions, A1's included.
                form.Show();
                TreeView tree = Drawing.Tree(form);
                TreeNode root = tree.Nodes[0];
                TreeNode a = root.Nodes.Add("A");
                TreeNode a1 = a.Nodes.Add("A1");
                TreeNode b = root.Nodes.Add("B");
                tree.ExpandAll();

                // Dropping A on itself, on its own child A1 or on empty space leaves the tree
                // unchanged; only the drop on B moves A, taking A1 with it.
                Drop(form, a, a);
                Drop(form, a, a1);
                Drop(form, a, null);
                Assert.Equal("A[A1[]],B[]", Shape(root.Nodes));
                Drop(form, a, b);
                Assert.Equal("B[A[A1[]]]", Shape(root.Nodes));
                form.Close();
            }
        }

        [Fact]
        public void A_cancelled_insertion_point_draws_nothing()
        {
            // The six empty strings match in count the six drawing commands run below, none of
            // which may add an entity.
            Drawing.New("", "", "", "", "", "");
            Drawing.DefineBlock("梭形箭头");
            TopoLogy topology = new TopoLogy();
            Drawing.Tree(topology).Nodes[0].Nodes.Add("4(1×4)");
            Drawing.Menu(topology, "拓扑图");
            OpticalGraph graph = new OpticalGraph();
            Drawing.Tree(graph).Nodes[0].Nodes.Add("F4(1×4)");
            Drawing.Menu(graph, "配纤图");
            Drawing.Menu(graph, "机房标识");
            OpticalTopology optical = new OpticalTopology();
            Drawing.Menu(optical, "光纤拓扑图");
            Drawing.Menu(optical, "机房标识");
            Drawing.Menu(new MovePoint(), "选取端点");

            Assert.Empty(Drawing.Entities());
        }
    }
}
