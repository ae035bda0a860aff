/*
 * Hosts a WinForms panel inside AutoCAD that keeps a tree of models (Root, then block names, then
 * endpoint offsets written as "(x,y)") and saves and loads that tree as XML through TreeExXMLCls.
 * Opening a tree fills ht with block name to offset list. The connection command uses ht to place
 * each endpoint of every selected block in world coordinates, then joins cable polylines or draws
 * new lines at matching points. Two other commands check and shrink coverage polygons, and four
 * buttons switch every layer on, off, locked or unlocked. Each drawing command opens one
 * transaction, commits it only when no exception escapes, and hides the form at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Windows;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;
using Excel = Microsoft.Office.Interop.Excel;

namespace CAD {
    public partial class MovePoint : System.Windows.Forms.Form {
        /// <summary>
        /// Maps a model node's text, which button2_Click compares with BlockReference.Name, to a
        /// List&lt;double[]&gt; of {x, y} endpoint offsets. It is rebuilt from the tree only in
        /// OpenModel_Click, so tree edits made after opening reach it only when that handler runs
        /// again.
        /// </summary>
        private Hashtable ht = new Hashtable();

        /// <summary>
        /// Starts the tree with a single top-level Root node, the parent under which model nodes
        /// are added.
        /// </summary>
        public MovePoint() {
            InitializeComponent();
            //添加root节点
            NodeBase = new System.Windows.Forms.TreeNode("Root");
            treeView1.Nodes.Add(NodeBase);
            
        }
        /// <summary>
        /// Current top-level node. NewModel_Click replaces it, but loading a tree from XML does not
        /// reassign it.
        /// </summary>
        private TreeNode NodeBase = null;
        /// <summary>
        /// 节点复制时保存的节点副本。
        /// </summary>
        private TreeNode CopyNode;
        /// <summary>
        /// 覆盖区域检测；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e) {
            // Marks polygons on the coverage layer that hold no vertex of any other selected
            // polygon. Window mode asks for a general selection; the other mode uses the vertices
            // of a picked polyline as a selection polygon.
            //选取
            Polyline pl;
            PromptSelectionResult selectionRes = null;
            List<Polyline> polys = new List<Polyline>();
            System.Drawing.Drawing2D.GraphicsPath drawPath = new System.Drawing.Drawing2D.GraphicsPath();
            // Both are reused for every polygon. A new Region starts infinite, so each pass
            // empties it before adding the polygon path.
            System.Drawing.Region drawReg = new System.Drawing.Region();
            // Called before any entity is moved to this -t layer name below.
            PublicClass.CreateLayer("GD-07-02-分配器覆盖区域-t");
            try {
                using (Transaction tr = DNA.Tools.Database.TransactionManager.StartTransaction()) {
                    // radioButton1, checked by default, takes any selection the user makes.
                    // Otherwise the picked polyline's vertices form the polygon for
                    // SelectWindowPolygon; only vertices are copied, so bulged segments count as
                    // straight edges.
                    if (this.radioButton1.Checked) {
                        selectionRes = DNA.Tools.Editor.GetSelection();
                    } else {
                        ObjectId objId = DNA.Tools.Editor.GetEntity("\n 选取多段线框:").ObjectId;
                        // Resul_Entity returns a copy that is used here only for the type test;
                        // the vertices are read from the object opened in this transaction.
                        Entity ent = Resul_Entity(objId);
                        if (ent is Polyline) {
                            Polyline pline = (Polyline)tr.GetObject(objId, OpenMode.ForRead);
                            Point3dCollection point3Ds = new Point3dCollection();
                            for (int i = 0; i < pline.NumberOfVertices; i++) {
                                Point3d pt = pline.GetPoint3dAt(i);
                                point3Ds.Add(pt);
                            }
                            selectionRes = DNA.Tools.Editor.SelectWindowPolygon(point3Ds);
                        }
                    }
                    // Only an OK selection collects polygons; otherwise polys stays empty and the
                    // comparison loop does nothing.
                    if (selectionRes.Status == PromptStatus.OK) {
                        polys.Clear();
                        // Every object is opened for write because this loop may close, re-layer
                        // or erase it.
                        foreach (ObjectId blockRefID in selectionRes.Value.GetObjectIds()) {
                            Entity entFh = tr.GetObject(blockRefID, OpenMode.ForWrite) as Entity;
                            if (entFh != null && entFh.Layer.Equals("GD-07-02-分配器覆盖区域") && entFh is Polyline) {
                                pl = (Polyline)entFh;
                                // Start and end must be exactly equal, with no tolerance. A
                                // polyline whose ends meet and that is longer than 0.1 is closed
                                // and kept for the test, an open one longer than 0.1 moves to the
                                // -t layer, and anything 0.1 long or shorter is erased.
                                if (pl.StartPoint.X == pl.EndPoint.X && pl.StartPoint.Y == pl.EndPoint.Y && pl.Length > 0.1) {
                                    polys.Add(pl);
                                    pl.Closed = true;
                                    continue;
                                } else {
                                    if (pl.Length > 0.1) {
                                        entFh.Layer = "GD-07-02-分配器覆盖区域-t";
                                    } else {
                                        pl.Erase();
                                    }
                                }
                            }
                        }
                    }
                    // Each kept polygon is tested against the vertices of all the others. Example:
                    // A holds a vertex of B and B holds none of A, so A is left as it is and B
                    // gets colour index 1.
                    for (int i = 0; i < polys.Count; i++) {
                        Polyline plcur = polys[i];
                        PointF[] vertex = new PointF[plcur.NumberOfVertices];
                        for (int j = 0; j < plcur.NumberOfVertices; j++) {
                            Point2d pt = plcur.GetPoint2dAt(j);
                            vertex[j] = new PointF((float)pt.X, (float)pt.Y);
                        }
                        // Reset and MakeEmpty drop the previous polygon, so the region holds only
                        // plcur.
                        drawPath.Reset();
                        drawPath.AddPolygon(vertex);
                        drawReg.MakeEmpty();
                        drawReg.Union(drawPath);
                        bool ret = false;
                        for (int k = 0; k < polys.Count; k++) {
                            if (i != k) {
                                Polyline pp = polys[k];
                                for (int j = 0; j < pp.NumberOfVertices; j++) {
                                    Point2d pt = pp.GetPoint2dAt(j);
                                    PointF ptf = new PointF((float)pt.X, (float)pt.Y);
                                    // Point containment is tested in the GDI+ region built from
                                    // plcur, with coordinates narrowed to float.
                                    if (drawReg.IsVisible(ptf)) {
                                        ret = true;
                                        // Leaves only this polygon's vertex loop; ret is already
                                        // true, so the remaining polygons cannot change the
                                        // outcome.
                                        break;
                                    }
                                }
                            }
                        }
                        // Colour index 1 is set only on polygons that contain no vertex of any
                        // other kept polygon; the others keep their colour.
                        if (ret == false) {
                            plcur.ColorIndex = 1;
                        }
                    }
                    // Reached only if no step threw; otherwise disposing the uncommitted
                    // transaction discards the closing, re-layering, erasing and colouring.
                    tr.Commit();
                }
            } catch {
                Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("Error ");
            } finally {
                drawPath.Dispose();
                drawReg.Dispose();
                // Runs on success and failure alike, so the form is hidden after every run.
                this.Hide();
            }
        }
        #region 连线
        /// <summary>
        /// Connects cable polylines to device blocks. Each endpoint offset that ht lists for a
        /// block's name is placed in world coordinates, and a cable polyline whose start or end
        /// lies within 0.05 of that point gets the block's insertion point added as a new end
        /// vertex. When no cable matches, a block whose insertion point lies at that endpoint is
        /// joined to this block by a new line.
        /// </summary>
        private void button2_Click(object sender, EventArgs e) {//选取多段线框
            //选取
            Polyline pl;
            PromptSelectionResult selectionRes = null;
            List<Polyline> polyls = new List<Polyline>();//电缆线集
            List<BlockReference> blockRefs = new List<BlockReference>();//所有设备结点集
            Scale3d scale;//获取图块比例
            double posX1, posY1;
            List<Point2d> ptPs = new List<Point2d>();
            double x = 0,
            y = 0;
            double xt1 = 0,
            yt1 = 0;
            bool ret = false;
            PublicClass.CreateLayer("GD-07-01-电缆网络-t");
            PublicClass.CreateLayer("GD-07-01-电缆网络-t1");
            try {
                using (Transaction tr = DNA.Tools.Database.TransactionManager.StartTransaction()) {
                    if (this.radioButton1.Checked) {
                        selectionRes = DNA.Tools.Editor.GetSelection();
                    } else {
                        ObjectId objId = DNA.Tools.Editor.GetEntity("\n 选取多段线框:").ObjectId;
                        Entity ent = Resul_Entity(objId);
                        if (ent is Polyline) {
                            Polyline pline = (Polyline)tr.GetObject(objId, OpenMode.ForRead);
                            Point3dCollection point3Ds = new Point3dCollection();
                            for (int i = 0; i < pline.NumberOfVertices; i++) {
                                Point3d pt = pline.GetPoint3dAt(i);
                                point3Ds.Add(pt);
                            }
                            selectionRes = DNA.Tools.Editor.SelectWindowPolygon(point3Ds);
                        }
                    }
                    if (selectionRes.Status == PromptStatus.OK) {
                        polyls.Clear(); blockRefs.Clear();//清除上次选择的数据
                        foreach (ObjectId blockRefID in selectionRes.Value.GetObjectIds()) {
                            // Opened for write because matched polylines get new vertices and
                            // layers. Block references are collected from any layer, cables only
                            // from the cable layer.
                            Entity ent = tr.GetObject(blockRefID, OpenMode.ForWrite) as Entity;
                            if (ent != null) {//如果图层名=GD-07-01-电缆网络 集合加该线
                                if (ent.Layer.Equals("GD-07-01-电缆网络") && ent is Polyline) {
                                    pl = (Polyline)ent;
                                    polyls.Add(pl);
                                    // Polylines shorter than 0.1 go to the -t1 layer with colour
                                    // index 7 but stay in polyls, so they can still be matched and
                                    // moved on to -t.
                                    if (pl.Length < 0.1) {
                                        pl.Layer = "GD-07-01-电缆网络-t1";
                                        pl.ColorIndex = 7;
                                    }
                                } else if (ent is BlockReference) {//如果是块插入  加入集合
                                    blockRefs.Add((BlockReference)ent);
                                }
                            }
                        }
                        for (int i = 0; i < blockRefs.Count; i++) {//循环每一个块
                            BlockReference blockRef = blockRefs[i];
                            scale = blockRef.ScaleFactors;
                            posX1 = blockRef.Position.X;
                            posY1 = blockRef.Position.Y;
                            // The block's scale is divided by its UnitFactor and multiplied by the
                            // number in the model-scale box. Example: scale 2, UnitFactor 1 and
                            // box "1.5" give 3. Text that is not a number makes double.Parse
                            // throw, and the catch leaves the transaction uncommitted.
                            double scaleX = scale.X / blockRef.UnitFactor * double.Parse(modelScaletextBox.Text);
                            double scaleY = scale.Y / blockRef.UnitFactor * double.Parse(modelScaletextBox.Text);
                            // Null when ht has no entry for this block name. Such a block places
                            // no endpoints of its own, but it can still be found as a target by
                            // other blocks.
                            List<double[]> pts = (List<double[]>)ht[blockRef.Name];
                            if (pts != null) {
                                foreach (double[] ptp in pts) {//计算每一个端点的坐标
                                    // The offset is turned into polar form, with a radius rr and
                                    // an angle ra = asin(y/rr), taken from pi when x < 0, and then
                                    // rotated by the block rotation. Example: offset (-3,4), scale
                                    // 1, rotation 0 gives rr = 5, ra ≈ 2.214, and the point lands
                                    // at position + (-3,4). An offset of (0,0) gives rr = 0 and a
                                    // NaN angle, so it never matches anything.
                                    x = Math.Abs(scaleX) * ptp[0];
                                    // Only X takes the absolute value. A negative X scale is
                                    // handled by the mirror branch, while a negative Y scale flips
                                    // y directly here.
                                    y = scaleY * ptp[1];
                                    double rr = Math.Sqrt(Math.Pow(x, 2) + Math.Pow(y, 2));
                                    double ra = x < 0 ? Math.PI - Math.Asin(y / rr) : Math.Asin(y / rr);
                                    if (scale.X >= 0) {
                                        x = posX1 + rr * Math.Cos(blockRef.Rotation + ra);
                                        y = posY1 + rr * Math.Sin(blockRef.Rotation + ra);
                                    } else {//如果比例小于0   设备端点位置一个镜像
                                        // Mirrors (x, y) across the X axis to (x, -y), then adds
                                        // PI to the angle. Example: offset (3,4), scale (-1,1),
                                        // rotation 0: the mirror gives (3,-4), rr = 5, ra ≈ -0.927
                                        // and angle ≈ 2.214, so the point lands at position +
                                        // (-3,4), with the X offset flipped.
                                        Point2d pt1 = new Point2d(x, y);
                                        Point2d pt2 = pt1.Mirror(new Line2d(new Point2d(0, 0), new Point2d(20, 0)));
                                        rr = Math.Sqrt(Math.Pow(pt2.X, 2) + Math.Pow(pt2.Y, 2));
                                        ra = pt2.X < 0 ? Math.PI - Math.Asin(pt2.Y / rr) : Math.Asin(pt2.Y / rr);
                                        x = posX1 + rr * Math.Cos(blockRef.Rotation + Math.PI + ra);
                                        y = posY1 + rr * Math.Sin(blockRef.Rotation + Math.PI + ra);
                                    }
                                    // Reset for each endpoint; it records whether a cable was
                                    // attached there.
                                    ret = false;
                                    for (int j = 0; j < polyls.Count; j++) {//循环每一个线
                                        pl = polyls[j];
                                        xt1 = pl.StartPoint.X;
                                        yt1 = pl.StartPoint.Y;
                                        // Match test: both coordinates must be strictly within
                                        // 0.05 of the endpoint, which makes a square window rather
                                        // than a circle.
                                        if (xt1 > x - 0.05 && xt1 < x + 0.05 && yt1 > y - 0.05 && yt1 < y + 0.05) {
                                            // The start matched, so the insertion point is
                                            // prepended as vertex 0 with zero bulge and widths.
                                            pl.AddVertexAt(0, new Point2d(posX1, posY1), 0, 0, 0);
                                            pl.Layer = "GD-07-01-电缆网络-t";
                                            // Removed from polyls after one match, so in a run
                                            // each cable is extended at one end at most.
                                            polyls.RemoveAt(j);
                                            ret = true;
                                            break;
                                        } else {
                                            xt1 = pl.EndPoint.X;
                                            yt1 = pl.EndPoint.Y;
                                            if (xt1 > x - 0.05 && xt1 < x + 0.05 && yt1 > y - 0.05 && yt1 < y + 0.05) {
                                                // The end matched, so the insertion point is
                                                // appended after the last vertex.
                                                pl.AddVertexAt(pl.NumberOfVertices, new Point2d(posX1, posY1), 0, 0, 0);
                                                pl.Layer = "GD-07-01-电缆网络-t";
                                                polyls.RemoveAt(j);
                                                ret = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (ret == false) {
                                        // Only blocks from index i-20 on, in selection order, are
                                        // searched. Example: i = 5 starts at 0 and i = 30 starts
                                        // at 10. The first block whose insertion point matches
                                        // gets a two-point line to this block's insertion point.
                                        int istart = i - 20;
                                        if (istart < 0)
                                            istart = 0;
                                        for (int j = istart; j < blockRefs.Count; j++) {
                                            BlockReference blockRef2 = blockRefs[j];
                                            double d1x = blockRef2.Position.X;
                                            double d1y = blockRef2.Position.Y;
                                            if (d1x > x - 0.05 && d1x < x + 0.05 && d1y > y - 0.05 && d1y < y + 0.05) {
                                                ptPs.Clear();
                                                ptPs.Add(new Point2d(d1x, d1y));
                                                ptPs.Add(new Point2d(posX1, posY1));
                                                // Passes the layer name and 1. The new line is not
                                                // added to polyls, so later endpoints cannot extend
                                                // it.
                                                PublicClass.CreateLine(ptPs, "GD-07-01-电缆网络-t", 1);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    } else {
                        // Reports why the selection did not return OK. No entity is changed in
                        // this branch, though the transaction is still committed.
                        switch (selectionRes.Status) {
                            case PromptStatus.Cancel:
                                DNA.Tools.Editor.WriteMessage("\nSelection Error: Cancelled.");
                                break;
                            case PromptStatus.Error:
                                DNA.Tools.Editor.WriteMessage("\nSelection Error: Error.");
                                break;
                            case PromptStatus.None:
                                DNA.Tools.Editor.WriteMessage("\nSelection Error: None.");
                                break;
                            case PromptStatus.Other:
                                DNA.Tools.Editor.WriteMessage("\nSelection Error: Other.");
                                break;
                            case PromptStatus.Keyword:
                                DNA.Tools.Editor.WriteMessage("\nSelection Error: Keyword.");
                                break;
                            case PromptStatus.Modeless:
                                DNA.Tools.Editor.WriteMessage("\nSelection Error: Modeless.");
                                break;
                            default:
                                DNA.Tools.Editor.WriteMessage("\nSelection Error: Unknown.");
                                break;
                        }
                    }
                    tr.Commit();
                }
            } catch {
                Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("Error ");
            } finally {
                this.Hide();
            }
        }
        #endregion
        /// <summary>
        /// Shrinks each coverage-layer polyline in the selection about the centre of its vertex
        /// bounding box by passing the factor 0.97 to DNA.Tools.Scale, then moves it to the -t1
        /// layer. Because selection keeps only coverage-layer polylines, a later run no longer
        /// picks up ones already handled.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) {
            Polyline pl;
            PromptSelectionResult selectionRes = null;
            List<Polyline> polyls = new List<Polyline>();
            PublicClass.CreateLayer("GD-07-02-分配器覆盖区域-t1");
            try {
                using (Transaction tr = DNA.Tools.Database.TransactionManager.StartTransaction()) {
                    if (this.radioButton1.Checked) {
                        selectionRes = DNA.Tools.Editor.GetSelection();
                    } else {
                        ObjectId objId = DNA.Tools.Editor.GetEntity("\n 选取多段线框:").ObjectId;
                        Entity ent = Resul_Entity(objId);
                        if (ent is Polyline) {
                            Polyline pline = (Polyline)tr.GetObject(objId, OpenMode.ForRead);
                            Point3dCollection point3Ds = new Point3dCollection();
                            for (int i = 0; i < pline.NumberOfVertices; i++) {
                                Point3d pt = pline.GetPoint3dAt(i);
                                point3Ds.Add(pt);
                            }
                            selectionRes = DNA.Tools.Editor.SelectWindowPolygon(point3Ds);
                        }
                    }
                    if (selectionRes.Status == PromptStatus.OK) {
                        polyls.Clear();
                        foreach (ObjectId blockRefID in selectionRes.Value.GetObjectIds()) {
                            Entity ent = tr.GetObject(blockRefID, OpenMode.ForWrite) as Entity;
                            if (ent != null && ent.Layer.Equals("GD-07-02-分配器覆盖区域") && ent is Polyline) {
                                polyls.Add((Polyline)ent);
                            }
                        }
                    }
                    for (int i = 0; i < polyls.Count; i++) {
                        pl = polyls[i];
                        Point2d ptf = pl.GetPoint2dAt(0);
                        // The box starts at vertex 0 and grows with each further vertex; bulges
                        // are not included, so it spans the vertices only.
                        double max = ptf.X;
                        double min = ptf.X;
                        double maxy = ptf.Y;
                        double miny = ptf.Y;
                        for (int j = 1; j < pl.NumberOfVertices; j++) {
                            ptf = pl.GetPoint2dAt(j);
                            if (ptf.X > max) {
                                max = ptf.X;
                            } else if (ptf.X < min) {
                                min = ptf.X;
                            }
                            if (ptf.Y > maxy) {
                                maxy = ptf.Y;
                            } else if (ptf.Y < miny) {
                                miny = ptf.Y;
                            }
                        }
                        // The centre is the middle of the box. Example: X from 0 to 10 and Y from
                        // 0 to 4 give (5, 2, 0).
                        DNA.Tools.Scale(pl, new Point3d(min + (max - min) / 2, miny + (maxy - miny) / 2, 0), 0.97 );
                        pl.Layer = "GD-07-02-分配器覆盖区域-t1";
                    }
                    tr.Commit();
                }
            } catch {
                Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("Error ");
            } finally {
                this.Hide();
            }
        }

        /// <summary>
        /// Opens the entity read-only in a short transaction that is never committed, and returns
        /// a copy of it, which stays readable after the transaction has ended (GetModel keeps it).
        /// </summary>
        public Entity Resul_Entity(ObjectId id) {
            Entity result;
            using (Transaction tr = DNA.Tools.Database.TransactionManager.StartTransaction()) {
                result = tr.GetObject(id,
               Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead).Clone() as Entity;
            }
            return result;
        }

        #region  建模

        /// <summary>
        /// Block chosen by 选取模型 or 重选模型, held as a copy from Resul_Entity; its Position is the
        /// origin for picked endpoint offsets. It is null until one of those handlers has picked a
        /// block.
        /// </summary>
        private BlockReference SoBr;



        /// <summary>
        /// Prompts until an entity is picked: a null id shows a message box and asks again, so the
        /// method returns only with a copy of a picked entity.
        /// </summary>
        private Entity GetModel() {
            ObjectId objId = new ObjectId();
            Entity result;
            do {
                objId = DNA.Tools.Editor.GetEntity("\n 选取模型:").ObjectId;
                if (objId.IsNull) {
                    MessageBox.Show("模型空", "选取模型");
                }
            } while (objId.IsNull);
            result = Resul_Entity(objId);
            return result;
        }
        /// <summary>
        /// Splits the node text on commas and drops empty pieces, but the brackets are kept.
        /// Example: "(1.5,-2)" gives "(1.5" and "-2)".
        /// </summary>
        private string[] NodeTextSplit(TreeNode node) {
            string a = node.Text;

            string[] arrayNode = a.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return arrayNode;
        }
        /// <summary>
        /// Adds the picked block's name as a child of the selected tree node, so a node must be
        /// selected. Only names under the first top-level node reach ht when a file is opened. A
        /// pick that is not a block adds nothing and leaves SoBr unchanged.
        /// </summary>
        private void 选取模型ToolStripMenuItem_Click(object sender, EventArgs e) {
            Entity ent = GetModel();
            if (ent is BlockReference) {
                this.SoBr = (BlockReference)ent;
                TreeNode nodeNew = new TreeNode(this.SoBr.Name);
                TreeNode NodeSelected = treeView1.SelectedNode;
                NodeSelected.Nodes.Add(nodeNew);
                treeView1.ExpandAll();
            }
        }
        /// <summary>
        /// Replaces SoBr without touching the tree, so later endpoints are measured from the new
        /// block but still go under whatever node is selected.
        /// </summary>
        private void 重选模型ToolStripMenuItem_Click(object sender, EventArgs e) {
            Entity ent = GetModel();
            if (ent is BlockReference) {
                this.SoBr = (BlockReference)ent;
            }
        }
        /// <summary>
        /// Needs SoBr set by a model pick first. The offset is the plain difference between the
        /// picked point and the block's insertion point; button2_Click applies the block's scale
        /// and rotation to it later. Example: block at (100,50) and pick at (103,54) give "(3,4)".
        /// </summary>
        private void 选取端点ToolStripMenuItem_Click(object sender, EventArgs e) {
            Point3d? picked = DNA.Tools.Editor.GetPoint("\n 选取端点:");
            // No point picked: the handler returns without changing the tree.
            if (picked == null) {
                return;
            }
            Point3d pt = picked.Value;
            double x1, y1, x2, y2;
            x1 = this.SoBr.Position.X;
            y1 = this.SoBr.Position.Y;
            x2 = pt.X - x1;
            y2 = pt.Y - y1;
            // Written in the current culture's number format; OpenModel_Click strips the brackets
            // and parses it back the same way.
            TreeNode nodeNew = new TreeNode("(" + x2 + "," + y2 + ")");
            TreeNode NodeSelected = treeView1.SelectedNode;
            NodeSelected.Nodes.Add(nodeNew);
            treeView1.ExpandAll();
        }
        /// <summary>
        /// Moves a dragged node and its subtree to the end of the node under the drop point, by
        /// inserting a clone there and then removing the original.
        /// </summary>
        private void treeView1_DragDrop(object sender, DragEventArgs e) {
            //取得拖拽的事物    
            TreeNode moveNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            //取得TreeView1中对应于当前鼠标中光标位置的TreeNode对象    
            TreeNode targetNode = treeView1.GetNodeAt(((TreeView)sender).PointToClient(new System.Drawing.Point(e.X, e.Y)));
            //拖到空白处、源节点自身或其子节点上时不移动
            TreeNode inside = targetNode;
            // Walks up from the target. Reaching moveNode means the drop landed on the node itself
            // or one of its descendants, which would put a node inside its own subtree.
            while (inside != null && inside != moveNode) {
                inside = inside.Parent;
            }
            if (targetNode == null || inside == moveNode) {
                return;
            }
            //在拖放目的节点内创建拖放源节点对象的副本    
            TreeNode cloneNode = (TreeNode)moveNode.Clone();
            //将拖放源节点的副本作为拖放目的节点的最后一个子节点插入    
            targetNode.Nodes.Insert(targetNode.Nodes.Count, cloneNode);
            //将拖放源节点的副本作为当前被选中的节点    
            treeView1.SelectedNode = cloneNode;
            //展开拖放目的节点    
            targetNode.Expand();
            //删除拖放的源节点    
            moveNode.Remove();
        }

        /// <summary>
        /// Allows Move only when the dragged data carries a TreeNode.
        /// </summary>
        private void treeView1_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(typeof(TreeNode))) {
                e.Effect = DragDropEffects.Move;
            } else {
                e.Effect = DragDropEffects.None;
            }

        }

        /// <summary>
        /// Starts a drag for left-button drags only; the item reaches DragDrop as TreeNode data.
        /// </summary>
        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                //拖动TreeNode对象    
                this.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Swaps the selected node with its previous sibling by inserting a clone before it and
        /// removing the original. Example: [A, B, C] with C selected: the clone goes in at index 1,
        /// giving [A, C', B, C], and removing C leaves [A, C', B]. A first child stays where it is.
        /// </summary>
        private void 节点上移ToolStripMenuItem1_Click(object sender, EventArgs e) {
            TreeNode SourceNode = treeView1.SelectedNode;
            //获取上一个节点   
            TreeNode PrevNode = SourceNode.PrevNode;
            if (PrevNode != null) {
                //创建源节点对象的副本    
                TreeNode cloneNode = (TreeNode)SourceNode.Clone();
                if (SourceNode.Parent == null) {
                    //将源节点(包括其子节点)插入到上一个节点之前    
                    treeView1.Nodes.Insert(PrevNode.Index, cloneNode);
                } else {
                    //将源节点(包括其子节点)插入到父节点下上一个节点之前    
                    SourceNode.Parent.Nodes.Insert(PrevNode.Index, cloneNode);
                }

                //删除源节点    
                SourceNode.Remove();
                // The clone takes the removed node's place, so it is selected to keep the
                // selection on the moved item.
                treeView1.SelectedNode = cloneNode;
            }
        }

        /// <summary>
        /// Works like moving up, but the clone goes after the next sibling. Example: [A, B, C] with
        /// A selected: inserting at index 2 gives [A, B, A', C], and removing A leaves [B, A', C].
        /// A last child stays where it is.
        /// </summary>
        private void 节点下移ToolStripMenuItem1_Click(object sender, EventArgs e) {
            TreeNode SourceNode = treeView1.SelectedNode;
            //获取下一个节点    
            TreeNode NextNode = SourceNode.NextNode;
            if (NextNode != null) {
                //创建源节点对象的副本    
                TreeNode cloneNode = (TreeNode)SourceNode.Clone();
                if (SourceNode.Parent == null) {
                    //将源节点(包括其子节点)插入到下一个节点之后    
                    treeView1.Nodes.Insert(NextNode.Index + 1, cloneNode);
                } else {
                    //将源节点(包括其子节点)插入到父节点下下一个节点之后    
                    SourceNode.Parent.Nodes.Insert(NextNode.Index + 1, cloneNode);
                }

                //删除源节点    
                SourceNode.Remove();
                treeView1.SelectedNode = cloneNode;
            }
        }

        /// <summary>
        /// Keeps a clone, so later edits to the selected node do not change what gets pasted.
        /// </summary>
        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e) {
            TreeNode SourceNode = treeView1.SelectedNode;
            if (SourceNode != null) {
                CopyNode = (TreeNode)SourceNode.Clone();
            }
        }

        /// <summary>
        /// 把复制的节点（含子节点）的副本加为选中节点的最后一个子节点。
        /// </summary>
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e) {
            TreeNode SourceNode = treeView1.SelectedNode;
            if (SourceNode != null && CopyNode != null) {
                // Cloned again on each paste, so every pasted copy is a separate subtree and
                // CopyNode stays reusable.
                SourceNode.Nodes.Add((TreeNode)CopyNode.Clone());
                SourceNode.Expand();
            }
        }

        private void 展开节点ToolStripMenuItem1_Click(object sender, EventArgs e) {
            treeView1.SelectedNode.ExpandAll();
        }

        private void 收缩节点ToolStripMenuItem1_Click(object sender, EventArgs e) {
            treeView1.SelectedNode.Collapse();
        }

        private void 节点删除ToolStripMenuItem_Click(object sender, EventArgs e) {
            // Removes the selected node with all its children; the Root node can be removed too.
            this.treeView1.SelectedNode.Remove();
        }

        /// <summary>
        /// Clears the tree to one Root node before the dialog opens, so the tree stays reset even
        /// if saving is cancelled. ht is not cleared and keeps the offsets of the last opened
        /// model.
        /// </summary>
        private void NewModel_Click(object sender, EventArgs e) {
            this.treeView1.Nodes.Clear();//清除所有根节点
            //添加root节点
            NodeBase = new System.Windows.Forms.TreeNode("Root");
            treeView1.Nodes.Add(NodeBase);
            saveFileDialog1.Filter = "XML文件|*.XML|所有文件|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                TreeExXMLCls txml = new TreeExXMLCls();
                txml.TreeToXML(treeView1, saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// After loading, ht is rebuilt from the first top-level node. Each child that has children
        /// becomes an entry keyed by its text, and each grandchild's text, such as "(3,4)", loses
        /// its first and last character and is split on commas into {3, 4}. The rebuild also runs
        /// when the dialog is cancelled, using the tree already shown.
        /// </summary>
        private void OpenModel_Click(object sender, EventArgs e) {
            openFileDialog1.Filter = "XML文件|*.XML|所有文件|*.*";
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                TreeExXMLCls txml = new TreeExXMLCls();
                txml.XMLToTree(openFileDialog1.FileName, treeView1);
            }
            ht.Clear();
            // Needs at least one top-level node; levels below the grandchildren are ignored.
            TreeNode node = treeView1.Nodes[0];
            foreach (TreeNode n in node.Nodes) {
                if (n.Nodes.Count > 0) {
                    List<double[]> nts = new List<double[]>();
                    foreach (TreeNode n1 in n.Nodes) {
                        string a = n1.Text;
                        a = a.Substring(1, a.Length - 2);
                        string[] arrayNode = a.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        double[] pts = new double[2];
                        pts[0] = double.Parse(arrayNode[0]);
                        pts[1] = double.Parse(arrayNode[1]);
                        nts.Add(pts);
                    }
                    // Two model nodes with the same text make Hashtable.Add throw
                    // ArgumentException.
                    ht.Add(n.Text, nts);
                }
            }
        }

        /// <summary>
        /// Writes the current tree through TreeExXMLCls to the chosen file; cancelling the dialog
        /// writes nothing.
        /// </summary>
        private void SaveModel_Click(object sender, EventArgs e) {
            saveFileDialog1.Filter = "XML文件|*.XML|所有文件|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                TreeExXMLCls txml = new TreeExXMLCls();
                txml.TreeToXML(treeView1, saveFileDialog1.FileName);
            }
        }

        #endregion
        #region 层管理

        /// <summary>
        /// Shared by four buttons: sender decides which flag is set, and the change is applied to
        /// every layer in the table.
        /// </summary>
        private void Layer_Click(object sender, EventArgs e) {
            Database db = Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase;
            Transaction tr = db.TransactionManager.StartTransaction();
            try {
                LayerTable lt = (LayerTable)tr.GetObject(db.LayerTableId, OpenMode.ForWrite);
                foreach (ObjectId layerId in lt) {
                    LayerTableRecord ltr = (LayerTableRecord)tr.GetObject(layerId, OpenMode.ForWrite);
                    if (sender.Equals(this.CloseLayer))//关闭
                    {
                        ltr.IsOff = true;
                    }
                    if (sender.Equals(this.OpenLayer))//打开
                    {
                        ltr.IsOff = false;
                    }
                    if (sender.Equals(this.LockLayer))//锁定图层
                    {
                        ltr.IsLocked = true;
                    }
                    if (sender.Equals(this.UnLockLayer))//解锁
                    {
                        ltr.IsLocked = false;
                    }
                }
                // Any exception before this point prints Error, and the transaction is disposed
                // uncommitted, so none of the layer changes stay.
                tr.Commit();
            } catch {
                Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("Error ");
            } finally {
                tr.Dispose();
            }

        }
        #endregion 
    }
}
