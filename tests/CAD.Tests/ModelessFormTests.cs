/*
 * Tests for Cmd1, which opens a table-entry window. Drawing.WhileShown fills the window's grid and
 * clicks InsertTable while it is open, then hides the window so Cmd1 returns. The answer "5,5" is
 * the point the table is placed at. Blank grid rows produce no text.
 */
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;
using 有线电视网络CAD辅助设计;

namespace CAD.Tests
{
    public class ModelessFormTests
    {
        [Fact]
        public void 插入表格_writes_the_header_and_each_filled_row_at_the_picked_point()
        {
            Drawing.New("5,5");
            Drawing.WhileShown(myClass.Cmd1, form =>
            {
                DataGridView grid = Drawing.Field<DataGridView>(form, "dataGridView1");
                grid.Rows.Add("放大器", "LA-1", "A区1号");
                // A blank row between filled rows is skipped and leaves no gap.
                grid.Rows.Add();
                grid.Rows.Add("分支器", "", "B区");
                Drawing.Field<Button>(form, "InsertTable").PerformClick();
            });

            MText[] texts = Drawing.All<MText>().ToArray();
            Assert.Equal(new[] { "设备名称", "型号", "地址", "放大器", "LA-1", "A区1号", "分支器", "", "B区" }, texts.Select(t => t.Contents));
            // Columns start at the picked x and are 22 apart: 5, 27, 49.
            Assert.Equal(new[] { 5, 27, 49.0 }, texts.Take(3).Select(t => t.Location.X));
            // Rows go down 1.8 at a time: the header, 放大器, then 分支器 at 5 − 3.6, since the blank
            // row takes no row.
            Assert.Equal(new[] { 5, 5 - 1.8, 5 - 3.6 }, texts.Where((t, i) => i % 3 == 0).Select(t => t.Location.Y));
            Assert.All(texts, t => Assert.Equal(AttachmentPoint.MiddleLeft, t.Attachment));
            Assert.All(texts, t => Assert.Equal(1, t.TextHeight));
        }

        [Fact]
        public void An_empty_table_draws_nothing()
        {
            Drawing.New("5,5");
            Drawing.WhileShown(myClass.Cmd1, form =>
            {
                // With only a blank row even the header is left out, so nothing is drawn.
                Drawing.Field<DataGridView>(form, "dataGridView1").Rows.Add();
                Drawing.Field<Button>(form, "InsertTable").PerformClick();
            });
            Assert.Empty(Drawing.Entities());
        }
    }
}
