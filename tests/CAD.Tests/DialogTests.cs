/*
 * Tests that call the forms' private menu handlers directly and check the tree node text they
 * leave. Each handler shows a modal dialog, which blocks the call. So Drawing.Press or WhenOpen is
 * queued first: its timer runs inside the dialog's loop, fills the dialog and closes it, and only
 * then does the handler return.
 */
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;

namespace CAD.Tests
{
    public class DialogTests
    {
        [Fact]
        public void 地址信息_and_光纤信息_append_the_dialog_text_and_取消_leaves_the_node()
        {
            Drawing.New();
            OpticalGraph form = new OpticalGraph();
            TreeView tree = Drawing.Tree(form);
            // A child node under the top node, named as a cable template.
            TreeNode cable = tree.Nodes[0].Nodes.Add("F24(2×12)");
            tree.SelectedNode = cable;

            // Queued before the click, because the dialog blocks until a button closes it.
            Drawing.Press<AddrDialog>("OK", d => Drawing.Field<TextBox>(d, "textBox1").Text = "A区");
            Drawing.Click(form, "地址信息ToolStripMenuItem_Click");
            // The dialog's text is appended after a colon.
            Assert.Equal("F24(2×12):A区", cable.Text);

            string start = null;
            Drawing.Press<AddrDialog>("OK", d =>
            {
                TextBox box = Drawing.Field<TextBox>(d, "textBox1");
                // Keeps the text the dialog opens with, so its preset can be checked before it is
                // overwritten.
                start = box.Text;
                box.Text = "12芯300米";
            });
            Drawing.Click(form, "光纤信息ToolStripMenuItem_Click");
            Assert.Equal("芯米", start);
            Assert.Equal("F24(2×12):A区:12芯300米", cable.Text);

            // Text typed before Cancel is dropped, and the node keeps its earlier text.
            Drawing.Press<AddrDialog>("Cancel", d => Drawing.Field<TextBox>(d, "textBox1").Text = "B区");
            Drawing.Click(form, "地址信息ToolStripMenuItem_Click");
            Assert.Equal("F24(2×12):A区:12芯300米", cable.Text);
        }

        [Fact]
        public void 拾取光缆_adds_the_picked_cable_with_its_name_and_length_and_a_cancelled_pick_adds_nothing()
        {
            Drawing.New();
            // The segments are 300 and 40.4 long, 340.4 in all, and the dialog shows 340.
            Polyline pl = Drawing.Line("GD-06-光缆网络", 0, 0, 300, 0, 300, 40.4);
            OpticalTopology form = new OpticalTopology();
            TreeView tree = Drawing.Tree(form);
            tree.SelectedNode = tree.Nodes[0];

            Drawing.Answer(pl.Handle.ToString());
            Drawing.Press<Cable>("OK", c =>
            {
                Assert.Equal("长度：340米", Drawing.Field<Label>(c, "lengthLabel").Text);
                Drawing.Field<TextBox>(c, "textBox1").Text = "12D";
            });
            Drawing.Click(form, "拾取光缆ToolStripMenuItem_Click");
            // The new node joins the typed name and the whole-metre length.
            Assert.Equal("光缆:12D 340m", Assert.Single(tree.Nodes[0].Nodes.Cast<TreeNode>()).Text);

            Drawing.Answer(pl.Handle.ToString());
            // A pick cancelled in the Cable dialog adds no node.
            Drawing.Press<Cable>("Cancel");
            Drawing.Click(form, "拾取光缆ToolStripMenuItem_Click");
            // An empty answer means no pick. Whatever window that opens is closed, and no node is
            // added either.
            Drawing.Answer("");
            Drawing.WhenOpen<Form>(box => box.Close());
            Drawing.Click(form, "拾取光缆ToolStripMenuItem_Click");
            Assert.Single(tree.Nodes[0].Nodes.Cast<TreeNode>());
        }

        [Fact]
        public void 手动模板_adds_a_template_that_配纤图_draws_tube_by_tube()
        {
            Drawing.New("0,0");
            OpticalGraph form = new OpticalGraph();
            TreeView tree = Drawing.Tree(form);
            tree.SelectedNode = tree.Nodes[0];
            Drawing.Press<OpticalType>("OK", t =>
            {
                // 3 and 4 give the template "F12(3×4)", which has 3 × 4 = 12 fibres.
                Drawing.Field<NumericUpDown>(t, "numericUpDown1").Value = 3;
                Drawing.Field<NumericUpDown>(t, "numericUpDown2").Value = 4;
            });
            Drawing.Menu(form, "手动模板");
            Assert.Equal("F12(3×4)", tree.Nodes[0].Nodes[0].Text);

            Drawing.Menu(form, "配纤图");
            // One line for each of the 12 fibres, plus one more. The single answer "0,0" gives the
            // drawing its insertion point.
            Assert.Equal(12 + 1, Drawing.All<Polyline>().Count);
            // One ellipse for each of the 3 tubes, plus one.
            Assert.Equal(3 + 1, Drawing.All<Ellipse>().Count);
        }
    }
}
