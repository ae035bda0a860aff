/*
 * Tests that run myClass's commands on a new drawing whose editor reads queued answers, one per
 * prompt. Drawing.New clears the database and queues the answers; Drawing.Answer queues more
 * later. An answer is an entity handle for a pick, "x,y" for a point, "ALL" for a selection, or ""
 * for a cancelled prompt. Each test builds entities, runs a command, and checks the vertices,
 * layer, colour or entity count that result.
 */
using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Xunit;
using 有线电视网络CAD辅助设计;

namespace CAD.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// Flattens the vertices to x0, y0, x1, y1 and so on, so a line from (0,0) to (5,5) reads
        /// {0, 0, 5, 5}.
        /// </summary>
        static double[] Points(Polyline pl)
        {
            return Enumerable.Range(0, pl.NumberOfVertices).SelectMany(i => new[] { pl.GetPoint2dAt(i).X, pl.GetPoint2dAt(i).Y }).ToArray();
        }

        [Fact]
        public void P_and_P_draws_a_red_line_between_two_points_and_nothing_when_cancelled()
        {
            Drawing.New("0,0", "5,5");
            myClass.P_and_P();
            Polyline line = Assert.Single(Drawing.All<Polyline>());
            Assert.Equal(new double[] { 0, 0, 5, 5 }, Points(line));
            Assert.Equal("GD-07-01-电缆网络-t", line.Layer);
            // ColorIndex 1 is red in the AutoCAD colour index.
            Assert.Equal(1, line.ColorIndex);

            // An empty second point cancels the command, so nothing is drawn.
            Drawing.New("0,0", "");
            myClass.P_and_P();
            Assert.Empty(Drawing.Entities());
        }

        [Fact]
        public void Polyline_PToP_extends_the_nearer_end_and_moves_the_cable_to_its_layer()
        {
            Drawing.New();
            Polyline cable = Drawing.Line("GD-07-01-电缆网络", 0, 0, 10, 0);
            // The first answer picks the cable and the second gives the new point. The end at
            // (10,0) is about 2.24 from (12,1), against about 12.04 for the start, so the point is
            // appended.
            Drawing.Answer(cable.Handle.ToString(), "12,1");
            myClass.Polyline_PToP_C();
            Assert.Equal(new double[] { 0, 0, 10, 0, 12, 1 }, Points(cable));
            Assert.Equal("GD-07-01-电缆网络-t", cable.Layer);

            // (-3,0) is 3 from the start at (0,0) and about 15.03 from the end at (12,1), so it is
            // put in front. The _O command gives the optical layer even though the cable was on
            // the electric one.
            Drawing.Answer(cable.Handle.ToString(), "-3,0");
            myClass.Polyline_PToP_O();
            Assert.Equal(new double[] { -3, 0, 0, 0, 10, 0, 12, 1 }, Points(cable));
            Assert.Equal("GD-06-光缆网络-t", cable.Layer);
        }

        [Fact]
        public void Polyline_PToP_and_AddVertex_leave_a_picked_text_alone()
        {
            Drawing.New();
            MText text = Drawing.Add(new MText { Contents = "A", Location = new Point3d(1, 1, 0) });
            // The answers are used in order: a handle and a point for Polyline_PToP_C, then a
            // handle and a point for AddVertex.
            Drawing.Answer(text.Handle.ToString(), "5,5", text.Handle.ToString(), "5,5");
            myClass.Polyline_PToP_C();
            myClass.AddVertex();
            // "0" is the layer the text was created on, so neither command moved it.
            Assert.Equal("0", text.Layer);
            Assert.Equal(new Point3d(1, 1, 0), text.Location);
            Assert.Single(Drawing.Entities());
        }

        [Fact]
        public void CreactPolyline_FG_draws_a_boundary_back_to_its_first_point_only_from_three_points()
        {
            // Three points, then an empty answer that ends the input. The drawn boundary repeats
            // the first vertex at its end.
            Drawing.New("0,0", "10,0", "10,10", "");
            myClass.CreactPolyline_FG();
            Polyline boundary = Assert.Single(Drawing.All<Polyline>());
            Assert.Equal(new double[] { 0, 0, 10, 0, 10, 10, 0, 0 }, Points(boundary));
            Assert.Equal("GD-07-02-分配器覆盖区域", boundary.Layer);

            // With only two points before the empty answer, no boundary is drawn.
            Drawing.New("0,0", "10,0", "");
            myClass.CreactPolyline_FG();
            Assert.Empty(Drawing.Entities());
        }

        [Fact]
        public void AddVertex_inserts_the_point_into_the_nearest_segment()
        {
            Drawing.New();
            // The segments are (0,0)-(10,0) and (10,0)-(10,10). The point (9,6) lies 1 from the
            // second segment and 6 from the first, so it goes between vertices 1 and 2.
            Polyline pl = Drawing.Line("0", 0, 0, 10, 0, 10, 10);
            Drawing.Answer(pl.Handle.ToString(), "9,6");
            myClass.AddVertex();
            Assert.Equal(new double[] { 0, 0, 10, 0, 9, 6, 10, 10 }, Points(pl));
        }

        [Fact]
        public void DelReEl_erases_repeats_of_kind_layer_and_geometry_and_keeps_the_first()
        {
            Drawing.New();
            // The block record has to exist before references to it are inserted.
            Drawing.DefineBlock("分支器");
            Polyline first = Drawing.Line("0", 0, 0, 5, 5);
            // Ten entities are added. Only this line, the second "A" text and the second reference
            // repeat an earlier entity in kind, layer and geometry. The layer-"1" line, the line
            // to (5,6), the "B" text and the reference that differs in its last argument are kept.
            Drawing.Line("0", 0, 0, 5, 5);
            Drawing.Line("1", 0, 0, 5, 5);
            Drawing.Line("0", 0, 0, 5, 6);
            Drawing.Add(new MText { Contents = "A", Location = new Point3d(1, 1, 0) });
            Drawing.Add(new MText { Contents = "A", Location = new Point3d(1, 1, 0) });
            Drawing.Add(new MText { Contents = "B", Location = new Point3d(1, 1, 0) });
            DNA.Tools.InsertBlockReference("0", "分支器", new Point3d(3, 3, 0), new Scale3d(1, 1, 1), 0);
            DNA.Tools.InsertBlockReference("0", "分支器", new Point3d(3, 3, 0), new Scale3d(1, 1, 1), 0);
            DNA.Tools.InsertBlockReference("0", "分支器", new Point3d(3, 3, 0), new Scale3d(1, 1, 1), 1);
            Drawing.Answer("ALL", "ALL");

            // One "ALL" selection for each run. Ten entities less three repeats leaves 7.
            myClass.DelReEl();
            Assert.Equal(7, Drawing.Entities().Count);
            Assert.Contains(first, Drawing.Entities());
            Assert.Equal(new[] { "A", "B" }, Drawing.All<MText>().Select(t => t.Contents));

            // A second run finds no repeats, so the count stays at 7.
            myClass.DelReEl();
            Assert.Equal(7, Drawing.Entities().Count);
        }
    }
}
