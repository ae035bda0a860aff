/*
 * Builds a tree of fibre templates under a node named Root, lets the user edit it through the
 * context menu, drag and drop, and copy and paste, and saves or loads it as XML through
 * TreeExXMLCls. Drawing starts from the 拓扑图 menu item. The picked point becomes the base BPi, and
 * foreachTree then gives every node a fresh Line_ConFig tag holding its parent and level. Only
 * after that can DrawLine run, because it casts each Tag to Line_ConFig. DrawLine walks the tree,
 * turns each node's text into coloured port lines, ellipses and labels, and hands every entity to
 * DNA.Tools.AddEntities. Vertical positions are kept as downward offsets from BPi.Y and passed
 * from parent to child through the tag's BInstPotint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Autodesk.AutoCAD.Geometry;


namespace CAD
{
    public partial class TopoLogy : Form
    {
        /// <summary>
        /// Per-node drawing state kept in TreeNode.Tag. Because it is a struct, a changed copy must
        /// be stored back into Tag, as DrawLine does after setting BInstPotint. foreachTree fills
        /// ParentNode and Level.
        /// </summary>
        public struct Line_ConFig
        { 
            public TreeNode ParentNode;
            /// <summary>
            /// DrawLine stores the node's top port here. X is absolute, but Y is the downward
            /// distance from BPi.Y, and only Y is read back when the node's children are drawn.
            /// </summary>
            public Autodesk.AutoCAD.Geometry.Point3d BInstPotint;
            public Autodesk.AutoCAD.Geometry.Point3d EInstPotint;
            public bool DrawFlag;
            public string TagName;
            public List<TreeNode>  SubNode;
            public int Level;
        }
        /// <summary>
        /// The Root node; NewPath creates a new one.
        /// </summary>
        TreeNode NodeBase;
        /// <summary>
        /// 节点复制时保存的节点副本。
        /// </summary>
        private TreeNode CopyNode;
        private Result_struct rs;
        private string[] ColorArrray = { "1-蓝", "2-橙", "3-绿", "4-棕", "5-灰", "6-白", "7-红", "8-黑", "9-黄", "10-紫", "11-粉红", "12-海蓝" };
        /// <summary>
        /// ACI colour for the k-th port line of a group, indexed by k in DrawLine, so a group can
        /// have at most twelve rows for this lookup. Entry 5 is 7, which CreateLine draws dashed,
        /// so port 6 of every group is dashed.
        /// </summary>
        private int[] ColorIndex = { 5, 30, 3, 26, 252, 7, 1,0,2,204,6,4 };
        private Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase;
        /// <summary>
        /// Pi and BPi both take the picked insertion point; every drawing offset is measured from
        /// BPi.
        /// </summary>
        private Autodesk.AutoCAD.Geometry.Point3d Pi;
        private Autodesk.AutoCAD.Geometry.Point3d BPi;
        /// <summary>
        /// Starts with a single Root node, so there is a node to add templates under before any
        /// file is opened.
        /// </summary>
        public TopoLogy()
        { 
            InitializeComponent();
            rs.Result_ok = false;
            rs.Type = "";
            NodeBase = new TreeNode("Root");
            this.treeView1.Nodes.Add(NodeBase);
        }
        private void TopoLogy_Load(object sender, EventArgs e)
        {
            // Label editing lets the user type node text by hand, and DrawLine parses it in the
            // same format as the menu captions.
            this.treeView1.LabelEdit = true;
            this.treeView1.ExpandAll();
        }
        /// <summary>
        /// Recursive pre-order walk. A node's tag is written before its children are visited, which
        /// GetNodeLevel needs because it reads the parent's Level from the parent's Tag. Each visit
        /// replaces the tag, so any BInstPotint from an earlier drawing is reset to the origin.
        /// </summary>
        private void foreachTree(TreeNodeCollection nodes)
        {
            Line_ConFig NodeItem;
            foreach (TreeNode treeNode in nodes)
            {
                NodeTextSplit(treeNode);
                NodeItem = new Line_ConFig();
                NodeItem.ParentNode = GetParentNode(treeNode);
                NodeItem.Level = GetNodeLevel(treeNode);
                treeNode.Tag = NodeItem;
                foreachTree(treeNode.Nodes);    
            }
        }
        /// <summary>
        /// Returns null for a node whose text is Root and the tree parent otherwise. A top-level
        /// node under any other name has no tree parent, so it also gets null.
        /// </summary>
        private TreeNode GetParentNode(TreeNode node)
        { 
            if (!node.Text.Equals("Root"))
            {
                node = node.Parent;
            }
            else
            {
                node = null;
            }
            return node;
        }
        /// <summary>
        /// Root, and the top node under any name, is level 0 and each child is one more than its
        /// parent. For example, a node two steps below Root is level 2, so DrawLine places it at x
        /// offset 2 × 22 = 44.
        /// </summary>
        private int GetNodeLevel(TreeNode Node)
        {
            int Level = 0;
            TreeNode ParentNode = GetParentNode(Node);
            if (ParentNode != null)
            {
                // The parent's Tag must already hold a Line_ConFig; the order in which foreachTree
                // visits nodes provides it.
                Level = ((Line_ConFig)ParentNode.Tag).Level + 1;
            }
            return Level;
        }
        /// <summary>
        /// Draws the children of every node in nodes, then recurses one level down. For each
        /// parent, the cursor Pya starts at the parent's stored Y offset, which is 0 for Root
        /// because its tag keeps the default point. Pya is not reset between siblings, so each
        /// child continues below the previous one. All children share the x offset Level × 22. Each
        /// child's BInstPotint is written before the recursion at the end reads it as that child's
        /// starting point.
        /// </summary>
        private void DrawLine(TreeNodeCollection nodes)
        {
            Line_ConFig SubNode;
            List<Autodesk.AutoCAD.Geometry.Point2d> p2ds = new List<Autodesk.AutoCAD.Geometry.Point2d>();
            string[] Splits;
            string[] txtSplits;
            string[] ProtclSplits;
            int SplitCount;
            int SplitValue = 0;
            double Py = 0;
            double interval= 22;
            double PortHeight = 1.8;
            double Pya = 0;
            double Pyb = 0;
            Pya = Py = Pyb = 0;
            foreach (TreeNode node in nodes)
            {
               
                Point3d npi = ((Line_ConFig)node.Tag).BInstPotint;
                Pya = npi.Y;
                foreach (TreeNode CNode in node.Nodes)
                {
                    // A child named Root is not drawn itself; only its children are, through the
                    // recursion in the else branch.
                    if (!CNode.Text.Equals("Root"))
                    {
                        if (!CNode.Text.Substring(0, 1).Equals("N"))
                        {
                            SubNode = (Line_ConFig)CNode.Tag;
                            double Px = SubNode.Level * interval;
                            // Text is split on ':' with empty parts dropped. Field 0 is the
                            // template, field 1 the label at the right end and field 2 the label
                            // at the middle. An empty field shifts the later ones, so
                            // "96(8×12)::B" puts B at the right end.
                            Splits = CNode.Text.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                            if (Splits[0].Equals("ONUORX") == false)
                            {
                                //光交箱DrawEllise
                                SplitCount = Splits[0].IndexOf("(") + 1;
                                int SplitCountEnd = Splits[0].IndexOf(")");
                                Splits[0] = Splits[0].Substring(SplitCount, SplitCountEnd - SplitCount);//取连续编码方式，如“（2A7×2Ｂ5,2Ａ7×6Ｏ5）”
                                ProtclSplits = Splits[0].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                SplitValue = 1;
                                double Detcol = 0;
                                // Pyb keeps the template's top offset for the split line, the
                                // labels, the outer ellipse and the stored insertion point.
                                Pyb = Pya;
                                for (int i = 0; i < ProtclSplits.Length; i++)//循环向下加节点
                                {
                                    string item = ProtclSplits[i];
                                    txtSplits = item.Split(new char[] { '×' }, StringSplitOptions.RemoveEmptyEntries);//根据规定格式解析内容

                                    double col = double.Parse(txtSplits[0]);
                                    double row = double.Parse(txtSplits[1]);

                                    for (int j = 0; j < col; j++)
                                    {

                                       
                                        // Py remembers the top of this group for its ellipse and
                                        // its number.
                                        Py = Pya;
                                        for (int k = 0; k < row; k++)
                                        {
                                            p2ds.Clear();
                                         
                                            p2ds.Add(new Autodesk.AutoCAD.Geometry.Point2d(BPi.X + Px, BPi.Y - Pya));
                                            p2ds.Add(new Autodesk.AutoCAD.Geometry.Point2d(BPi.X + Px + interval, BPi.Y - Pya));
                                            // The colour comes from the row index k, so port k+1
                                            // has the same colour in every group. The number k+1
                                            // is written 2 to the right of the line start.
                                            CreateLine(p2ds, ColorIndex[k], 0.06);
                                            _DrawText((k+1).ToString(), new Point3d(BPi.X + Px + 2, BPi.Y - Pya, 0), "0", 7, Autodesk.AutoCAD.DatabaseServices.AttachmentPoint.MiddleLeft, 0.8d, "Standard");
                                            Pya = Pya + PortHeight;
                                           
                                            Detcol = Detcol + PortHeight;


                                           
                                        }

                                            // Group ellipse: L = (row − 1) × 1.8 spans from the
                                            // first line of the group to the last, and the ratio
                                            // 1/row sets its width. For row 12, L is 19.8, the
                                            // centre is 9.9 below the group top and the minor
                                            // half-axis is 9.9 / 12 = 0.825.
                                            CreateEllise(BPi.X + Px + interval / 2, BPi.Y - Py, (row - 1) * PortHeight, 1 / row);

                                        // The group number sits at the ellipse centre. SplitValue
                                        // counts groups across all comma parts and starts at 1.
                                        _DrawText(SplitValue.ToString(), new Point3d(BPi.X + Px + interval/2 , BPi.Y - Py - (row - 1) * PortHeight/2, 0), "0", 7, Autodesk.AutoCAD.DatabaseServices.AttachmentPoint.MiddleCenter, 1.0f, "Standard");
                                        SplitValue++;

                                    }


                                }
                                // Only the Y offset Pyb is read later, as the starting cursor for
                                // this node's children, which are drawn one level further right.
                                SubNode.BInstPotint = new Autodesk.AutoCAD.Geometry.Point3d(BPi.X + Px + interval / 2 , Pyb, 0);//修改自身的插入点计算
                                CNode.Tag = SubNode;

                                p2ds.Clear();


                                p2ds.Add(new Autodesk.AutoCAD.Geometry.Point2d(BPi.X + Px + interval, BPi.Y - Pyb));
                                // Vertical line at the right end of the ports, running from the
                                // first line to the last. For 96 ports it runs from Pyb down to
                                // Pyb + 172.8 − 1.8 = Pyb + 171.
                                p2ds.Add(new Autodesk.AutoCAD.Geometry.Point2d(BPi.X + Px + interval, BPi.Y - Pyb - Detcol + PortHeight));
                                CreateSplitLine(p2ds, 7, 0.25);

                                if (Splits.Length > 1)
                                {
                                    _DrawText(Splits[1], new Point3d(BPi.X + Px + interval, BPi.Y - Pyb + 0.8 , 0), "0", 7, Autodesk.AutoCAD.DatabaseServices.AttachmentPoint.MiddleCenter, 1.0f, "Standard");//横向
                                }
                                if (Splits.Length > 2)
                                {
                                    _DrawText(Splits[2], new Point3d(BPi.X + Px + interval / 2, BPi.Y - Pyb + 0.8, 0), "0", 7, Autodesk.AutoCAD.DatabaseServices.AttachmentPoint.MiddleCenter, 1.0f, "Standard");
                                }

                                // SplitValue equals the number of groups plus 1, so this outer
                                // ellipse is drawn only for two or more groups. For "96(8×12)" its
                                // length is 171 and its ratio is 4 / 172.8 ≈ 0.023.
                                if (SplitValue > 2)
                                {
                                    CreateEllise(BPi.X + Px + interval/2, BPi.Y - Pyb, (Detcol - PortHeight), 4 / Detcol);
                                }
                            }
                            else
                            {
                                // For ONUORX, a block named GD-13-配纤 is placed at the current
                                // cursor, with field 0 passed as the second argument. Pya is not
                                // advanced, so the next sibling starts at the same height.
                                if (Splits.Length >= 1)
                                {
                                    DNA.Tools.InsertBlockReference("GD-13-配纤", Splits[0], new Point3d(BPi.X + Px, BPi.Y - Pya, 0), new Autodesk.AutoCAD.Geometry.Scale3d(1, 1, 1), 0);

                                }
                                if (Splits.Length > 1)
                                {
                                    // Field 1 is written 11.5 to the right of the insert point,
                                    // with the fixed caption 编号 one port height below it.
                                    _DrawText(Splits[1], new Point3d(BPi.X + Px + 11.5, BPi.Y - Pya, 0), "0", 7, Autodesk.AutoCAD.DatabaseServices.AttachmentPoint.MiddleLeft, 1.0f, "Standard");
                                    _DrawText("编号", new Point3d(BPi.X + Px + 11.5, BPi.Y - Pya - PortHeight, 0), "0", 7, Autodesk.AutoCAD.DatabaseServices.AttachmentPoint.MiddleLeft, 1.0f, "Standard");
                                }

                            }
                        }
                        else
                        {
                            // "N<count>" leaves a gap of count fibre slots. "N3" moves the cursor
                            // down 3 × 1.8 = 5.4. The suffix must parse as a short; a bare "N"
                            // leaves one slot.
                            SplitValue = CNode.Text.Length > 1 ? short.Parse(CNode.Text.Substring(1)) : 1;
                            Pya =Pya+ SplitValue*PortHeight;


                           
                        }

                    }
                    else
                    {
                        DrawLine(CNode.Nodes);
                    }

                }
                DrawLine(node.Nodes);

            }
            
        }
        /// <summary>
        /// Builds a constant-width polyline through the points. ACI 7 is treated specially: those
        /// lines get the DASHED linetype at scale 0.3, or the Bylayer fallback from GetLinetype.
        /// </summary>
        private void CreateLine(List<Autodesk.AutoCAD.Geometry.Point2d> P2ds, int colorIndex, double LineWidth)
        {
            Autodesk.AutoCAD.DatabaseServices.Polyline pl = new Autodesk.AutoCAD.DatabaseServices.Polyline();
            if (colorIndex == 7)
            {
                pl.ColorIndex = 7;
                pl.LinetypeId = GetLinetype("DASHED");
                pl.LinetypeScale = 0.3;
            }
            else
            {
                pl.ColorIndex = colorIndex;
            }
            for (int i = 0; i < P2ds.Count; i++)
            {
                pl.AddVertexAt(i, P2ds[i], 0, LineWidth, LineWidth);
            }
            DNA.Tools.AddEntities(new Autodesk.AutoCAD.DatabaseServices.Entity[] { pl });
        }
        /// <summary>
        /// The same polyline as CreateLine but without the colour-7 dashed rule, so the colour-7
        /// split line stays continuous.
        /// </summary>
        private void CreateSplitLine(List<Autodesk.AutoCAD.Geometry.Point2d> P2ds, int colorIndex,double LineWidth)
        {
            Autodesk.AutoCAD.DatabaseServices.Polyline pl = new Autodesk.AutoCAD.DatabaseServices.Polyline();
            pl.ColorIndex =colorIndex;
            for (int i = 0; i < P2ds.Count; i++)
            {
                pl.AddVertexAt(i, P2ds[i], 0, LineWidth, LineWidth);
            }
            DNA.Tools.AddEntities(new Autodesk.AutoCAD.DatabaseServices.Entity[] { pl });
        }
        /// <summary>
        /// Py is the top of the ellipse. The centre is placed L/2 below it and the major axis
        /// points along Y with half-length L/2, so the curve spans from Py down to Py − L. r is the
        /// minor-to-major ratio, and the sweep is a full 0 to 2π.
        /// </summary>
        private void CreateEllise(double X,double Py,double L,double r)
        { 
            Autodesk.AutoCAD.Geometry.Vector3d Normal = new Autodesk.AutoCAD.Geometry.Vector3d(0,0,1);
            Autodesk.AutoCAD.Geometry.Point3d Pi = new Autodesk.AutoCAD.Geometry.Point3d(X, Py- L / 2, 0);
            Autodesk.AutoCAD.Geometry.Vector3d Xmajor = new Autodesk.AutoCAD.Geometry.Vector3d(0,L/2,0);
            Autodesk.AutoCAD.DatabaseServices.Ellipse ellipse = new Autodesk.AutoCAD.DatabaseServices.Ellipse(Pi,Normal,Xmajor,r,0,360*(Math.PI /180));
            DNA.Tools.AddEntities(new Autodesk.AutoCAD.DatabaseServices.Entity[] { ellipse });
        }
        /// <summary>
        /// Creates MText with the given layer, colour, attachment and height; the style is looked
        /// up by name through GetTextStyle.
        /// </summary>
        private void _DrawText(string Text, Autodesk.AutoCAD.Geometry.Point3d p, string layer, int ColorIndex, Autodesk.AutoCAD.DatabaseServices.AttachmentPoint ap, double TextHeight, string TextStyleName)
        {
            Autodesk.AutoCAD.DatabaseServices.MText mt = new Autodesk.AutoCAD.DatabaseServices.MText();
            mt.Contents = Text;
            mt.Location = p;
            mt.Layer = layer;
            mt.ColorIndex = ColorIndex;
            mt.TextStyleId = GetTextStyle(TextStyleName);
            mt.Attachment = ap;
            mt.TextHeight = TextHeight;
            DNA.Tools.AddEntities(new Autodesk.AutoCAD.DatabaseServices.Entity[] { mt });

        }
        /// <summary>
        /// Adds a layer with ACI colour 2 when the name is missing and leaves an existing layer
        /// unchanged. On any exception it writes "Error " to the active editor, and the transaction
        /// is disposed without Commit, so nothing is added.
        /// </summary>
        private void CreateLayer(string layerName)
        {
            Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase;
            Autodesk.AutoCAD.DatabaseServices.Transaction tx = db.TransactionManager.StartTransaction();
            try
            {
                Autodesk.AutoCAD.DatabaseServices.LayerTable lt = (Autodesk.AutoCAD.DatabaseServices.LayerTable)tx.GetObject(db.LayerTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForWrite, false);
                if (lt.Has(layerName))
                {
                    Autodesk.AutoCAD.DatabaseServices.ObjectId layerId = lt[layerName];
                }
                else
                {
                    Autodesk.AutoCAD.DatabaseServices.LayerTableRecord ltr = new Autodesk.AutoCAD.DatabaseServices.LayerTableRecord();
                    ltr.Name = layerName;
                    ltr.Color = Autodesk.AutoCAD.Colors.Color.FromColorIndex(Autodesk.AutoCAD.Colors.ColorMethod.ByAci, 2);
                    lt.Add(ltr);
                    tx.AddNewlyCreatedDBObject(ltr, true);
                }
                tx.Commit();
            }
            catch
            {
                Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("Error ");

            }
            finally
            {
                tx.Dispose();
            }
        }
        /// <summary>
        /// Uses the same ':' split as DrawLine, so both see the same fields.
        /// </summary>
        private string[] NodeTextSplit(TreeNode node)
        {
            string NodeText = node.Text;
            string[] Splits;
            Splits = NodeText.Split(new char[] { ':' },StringSplitOptions.RemoveEmptyEntries);
            return Splits;
        }

        /// <summary>
        /// Moves the selected node above its previous sibling by inserting a clone, with its
        /// subtree, at that sibling's index and then removing the original. With siblings A, B, C
        /// and C selected, inserting at 1 gives A, C', B, C, and removing C leaves A, C', B. A
        /// first sibling is left in place.
        /// </summary>
        private void NodeUpMove_Click(object sender, EventArgs e)
        {
            
            TreeNode current = treeView1.SelectedNode;
            TreeNode previous = current.PrevNode;
            if (previous == null)
                return;
            TreeNode clonedNode = (TreeNode)current.Clone();
            if (current.Parent == null)
            {
                this.treeView1.Nodes.Insert(previous.Index, clonedNode);
            }
            else
            {
                current.Parent.Nodes.Insert(previous.Index, clonedNode);
            }
            current.Remove();
            this.treeView1.SelectedNode = clonedNode;
        }

        /// <summary>
        /// Inserts the clone after the next sibling while the original is still present, then
        /// removes the original. With A, B, C and A selected, inserting at 2 gives A, B, A', C, and
        /// removing A leaves B, A', C. A last sibling is left in place.
        /// </summary>
        private void NodeDownMove_Click(object sender, EventArgs e)
        {
            TreeNode current = treeView1.SelectedNode;
            TreeNode downNode = current.NextNode;
            if (downNode == null)
                return;
            TreeNode clonedNode = (TreeNode)current.Clone();
            if (current.Parent == null)
            {
                this.treeView1.Nodes.Insert(downNode.Index + 1, clonedNode);
            }
            else
            {
                current.Parent.Nodes.Insert(downNode.Index + 1, clonedNode);
            }
            current.Remove();
            this.treeView1.SelectedNode = clonedNode;
        }
        /// <summary>
        /// Looks the name up in the text style table inside a read-only transaction; a missing name
        /// falls back to the entry named Bylayer. The transaction ends without Commit, which is
        /// enough for a read.
        /// </summary>
        private Autodesk.AutoCAD.DatabaseServices.ObjectId GetTextStyle(string TextStyleName)
        {

            Autodesk.AutoCAD.DatabaseServices.ObjectId TextStyleId = Autodesk.AutoCAD.DatabaseServices.ObjectId.Null;
            Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction ofTrans = db.TransactionManager.StartTransaction())
            {
                Autodesk.AutoCAD.DatabaseServices.TextStyleTable ofTable = (Autodesk.AutoCAD.DatabaseServices.TextStyleTable)ofTrans.GetObject(db.TextStyleTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                if (ofTable.Has(TextStyleName))
                {
                    TextStyleId = ofTable[TextStyleName];
                }
                else
                {
                    TextStyleId = ofTable["Bylayer"];
                }
            }
            return TextStyleId;
        }
        /// <summary>
        /// The same lookup for linetypes, with the same Bylayer fallback.
        /// </summary>
        private Autodesk.AutoCAD.DatabaseServices.ObjectId GetLinetype(string LinetypeName)
        { 
            Autodesk.AutoCAD.DatabaseServices.ObjectId LinetypeId = Autodesk.AutoCAD.DatabaseServices.ObjectId.Null;
            Autodesk.AutoCAD.DatabaseServices.Database db = Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase;
            using (Autodesk.AutoCAD.DatabaseServices.Transaction ofTrans = db.TransactionManager.StartTransaction())
            {
                Autodesk.AutoCAD.DatabaseServices.LinetypeTable ofTable = (Autodesk.AutoCAD.DatabaseServices.LinetypeTable)ofTrans.GetObject(db.LinetypeTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                if (ofTable.Has(LinetypeName))
                {
                    LinetypeId = ofTable[LinetypeName];
                }
                else
                {
                    LinetypeId = ofTable["Bylayer"];
                }
            }
            return LinetypeId;
        }

        private void 拓扑图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every offset in DrawLine is measured from this picked point, downward in Y and
            // rightward in X by level.
            // A cancelled pick draws nothing.
            Point3d? picked = DNA.Tools.Editor.GetPoint("\n获取插入点");
            if (picked == null)
                return;
            Pi = picked.Value;
            BPi = Pi;
            // Retagging here picks up edits made since the last drawing and resets every stored
            // insertion point.
            this.foreachTree(this.treeView1.Nodes);
            this.DrawLine(this.treeView1.Nodes);

        }

        /// <summary>
        /// Adds the text returned by the OpticalType dialog as the last child of the selected node.
        /// The dialog is disposed whether or not it returned OK.
        /// </summary>
        private void 手动模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpticalType ot = new OpticalType();
            if (ot.ShowDialog() == DialogResult.OK)
            {
                TreeNode tn = new TreeNode(ot.Result);
                TreeNode CurrentNode = this.treeView1.SelectedNode;
                CurrentNode.Nodes.Add(tn);
                this.treeView1.ExpandAll();
            }
            ot.Dispose();


        }

        /// <summary>
        /// The menu caption itself becomes the node text, for example "96(8×12)", "N" for a
        /// one-slot gap or "ONUORX" for the block. Captions must therefore keep the format DrawLine
        /// parses.
        /// </summary>
        private void TopoLogyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string ot = ((ToolStripMenuItem)sender).Text;//按菜单标题进行添加
            TreeNode tn = new TreeNode(ot); 
            TreeNode CurrentNode = this.treeView1.SelectedNode;
            CurrentNode.Nodes.Add(tn);
            this.treeView1.ExpandAll();
        }
   

        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode MoveNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");     //拖动节点e.Data数据格式:System.Windows.Forms.TreeNode
            Point point = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));              //将屏幕坐标转换为目标控件的坐标 
            TreeNode targetNode = treeView1.GetNodeAt(point);                                //获取目标节点
            // Dropping on empty space, on the dragged node itself or inside its own subtree moves
            // nothing.
            TreeNode inside = targetNode;
            while (inside != null && inside != MoveNode)
                inside = inside.Parent;
            if (targetNode == null || inside == MoveNode)
                return;
            // The clone carries the whole subtree. It is appended as the last child of the target
            // before the original is removed.
            TreeNode nextnode = (TreeNode)MoveNode.Clone();
            targetNode.Nodes.Insert((targetNode.Nodes.Count), nextnode);                    //克隆并添加拖动到的节点
            treeView1.SelectedNode = nextnode;
            targetNode.Expand();
            MoveNode.Remove();
        }

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            // Only tree nodes are accepted, and only as a move.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Only left-button drags start a move; the dragged TreeNode is the data that DragDrop
            // reads back.
            if (e.Button == MouseButtons.Left)
                DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Uses the same clone, insert and remove steps as NodeUpMove_Click; this is the handler
        /// wired to the 节点上移 menu item.
        /// </summary>
        private void 节点上移ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TreeNode current = treeView1.SelectedNode;
            TreeNode previous = current.PrevNode;
            if (previous == null)
                return;
            TreeNode clonedNode = (TreeNode)current.Clone();
            if (current.Parent == null)
            {
                this.treeView1.Nodes.Insert(previous.Index, clonedNode);
            }
            else
            {
                current.Parent.Nodes.Insert(previous.Index, clonedNode);
            }
            current.Remove();
            this.treeView1.SelectedNode = clonedNode;
        }

        /// <summary>
        /// Uses the same steps as NodeDownMove_Click; this is the handler wired to the 节点下移 menu
        /// item.
        /// </summary>
        private void 节点下移ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TreeNode current = treeView1.SelectedNode;
            TreeNode downNode = current.NextNode;
            if (downNode == null)
                return;
            TreeNode clonedNode = (TreeNode)current.Clone();
            if (current.Parent == null)
            {
                this.treeView1.Nodes.Insert(downNode.Index + 1, clonedNode);
            }
            else
            {
                current.Parent.Nodes.Insert(downNode.Index + 1, clonedNode);
            }
            current.Remove();
            this.treeView1.SelectedNode = clonedNode;
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode current = treeView1.SelectedNode;
            if (current != null)
            {
                // A clone is kept, so later edits to the selected node do not change what gets
                // pasted.
                CopyNode = (TreeNode)current.Clone();
            }
        }

        /// <summary>
        /// 把复制的节点（含子节点）的副本加为选中节点的最后一个子节点。
        /// </summary>
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode current = treeView1.SelectedNode;
            if (current != null && CopyNode != null)
            {
                current.Nodes.Add((TreeNode)CopyNode.Clone());
                current.Expand();
            }
        }

        private void 展开节点ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Expands the selected node and its whole subtree.
            this.treeView1.SelectedNode.ExpandAll();
        }

        private void 收缩节点ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.treeView1.SelectedNode.Collapse();
        }


        private void 删除模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the selected node together with its subtree.
            this.treeView1.SelectedNode.Remove();
        }

        private void NewPath_Click(object sender, EventArgs e)
        {
            // The tree is cleared before the dialog opens, so cancelling still leaves only a new
            // Root. On OK, that single-node tree is written to the chosen file.
            this.treeView1.Nodes.Clear();
            NodeBase = new TreeNode("Root");
            this.treeView1.Nodes.Add(NodeBase);
            this.saveFileDialog1.Filter = "XML文件|*.XML|所有文件|*.*";
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TreeExXMLCls Txc = new TreeExXMLCls();
                Txc.TreeToXML(this.treeView1, this.saveFileDialog1.FileName);
            }
        }

        private void OpenPathFile_Click(object sender, EventArgs e)
        {

            this.openFileDialog1.Filter = "XML文件|*.XML|所有文件|*.*";
            openFileDialog1.FilterIndex = 1;
            // XMLToTree runs only after the user confirms a file.
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TreeExXMLCls Txc = new TreeExXMLCls();
                Txc.XMLToTree(this.openFileDialog1.FileName,this.treeView1);
            }
        }

        private void SavePathFile_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Filter = "XML文件|*.XML|所有文件|*.*";
            // Writes the current tree to the chosen file through TreeExXMLCls; nothing is written
            // on cancel.
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TreeExXMLCls Txc = new TreeExXMLCls();
                Txc.TreeToXML(this.treeView1, this.saveFileDialog1.FileName);
            }
        }
        
    }
}
