/*
 * Lets the user build a tree of network items in a WinForms TreeView hosted in AutoCAD, edit and
 * reorder it, store it as XML, and draw it into the working drawing as blocks joined by polylines
 * and labelled with MText. A node's kind comes from the first two characters of its text before
 * the first ':', and whatever follows that ':' is its label. Nodes starting with "光缆" or "尾缆" are
 * passed through when linking, so a device connects straight to the devices beyond such a chain.
 * Drawing runs in a fixed order: foreachTree stores a Dr_ConFig in each matched node's Tag and
 * stacks matched leaves down a column at the picked point, NodePoint walks up from each leaf to
 * place the ancestors further left, and then blocks, lines and labels are drawn from those Tags.
 * The leaf list, leafPoint, BPi and MaxLevel are shared by these passes and reset at the start of
 * each run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Geometry;


using Autodesk.AutoCAD.EditorInput;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Application;

using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Colors;
using DNA;


namespace CAD
{
    /// <summary>
    /// Form whose tree is the only model: nothing is kept outside treeView1 except the per-run
    /// layout state below, and every drawing pass reads positions back out of node Tags.
    /// </summary>
    public class OpticalTopology : Exampe_Form
    {
        //边的起始点++++++++++++++++++++++++++++++++++
        public struct Line_ConFig
        {
            public TreeNode ParentNode;//父节点
            public Point3d BInstPotint;//边的起始点
            public Point3d EInstPotint;
            public bool DrawFlag;
            public string TagName;
            public List<TreeNode> SubNode;//获取子节点集合
            public int Level;//获取节点层次
        }
        /// <summary>
        /// Leaves that foreachTree matched, in tree pre-order (top to bottom in the drawing);
        /// NodePoint starts one upward walk from each, and the drawing menu handler clears the list
        /// before every run.
        /// </summary>
        List<TreeNode> leaf = new List<TreeNode>();
        List<TreeNode> nodePath = new List<TreeNode>();
        /// <summary>
        /// The single top-level "Root" node; the passes recognise it by its text, not by this
        /// reference.
        /// </summary>
        TreeNode NodeBase;
        /// <summary>
        /// 节点复制时保存的节点副本。
        /// </summary>
        TreeNode CopyNode;
        Database db = HostApplicationServices.WorkingDatabase;
        /// <summary>
        /// Shared result of the device dialog: the constructor clears it, Device_ShowDialog
        /// overwrites it with the dialog's result, and GetDeviceFig writes the picked Type into it.
        /// </summary>
        Result_struct rs;
        string[] ColorArrray = new string[] { "1-蓝", "2-橙", "3-绿", "4-棕", "5-灰", "6-白", "7-红", "8-黑", "9-黄", "10-紫", "11-粉红", "12-海蓝" };
        int[] ColorIndex = new int[] { 5, 30, 3, 26, 252, 7, 1, 0, 2, 204, 6, 4 };
        /// <summary>
        /// Point picked when a drawing run starts; leaves take its X and start from its Y.
        /// </summary>
        Point3d Pi;
        /// <summary>
        /// X reference for NodePoint: a parent at level L sits (MaxLevel - L) * 25 units left of
        /// it, minus an offset.
        /// </summary>
        Point3d BPi;
        /// <summary>
        /// Position given to the next matched leaf; it starts at the picked point and moves 15.607
        /// down after each leaf, so its X never changes.
        /// </summary>
        Point3d leafPoint;
        /// <summary>
        /// Reset to 0 per run and raised by foreachTree, so it holds the deepest Level assigned
        /// when NodePoint reads it.
        /// </summary>
        int MaxLevel;//最大节点层次

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each node's Text carries a type part and, after the first ':', a label; after
        /// foreachTree a device node's Tag carries its layout config.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 加入光链路设备ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 光缆信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 地址信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除节点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 光纤拓朴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文字标注ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑节点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 节点上移ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 节点下移ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 展开节点ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 收缩节点ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 节点复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button NewPath;
        private System.Windows.Forms.Button OpenLayer;
        private System.Windows.Forms.Button UnLockLayer;
        private System.Windows.Forms.Button LockLayer;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button CloseLayer;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ToolStripMenuItem 光纤接头盒ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分光耦合器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ONUCBATEOCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 备用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 尾缆ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 拾取光缆ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 光分配箱ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中继光分配箱ToolStripMenuItem;

        /// <summary>
        /// Starts with one "Root" node, so a new form already has the top-level node that every
        /// pass and command expects to find.
        /// </summary>
        public OpticalTopology()
        {
            InitializeComponent();
            rs.Result_ok = false;
            rs.Type = "";
            NodeBase = new TreeNode("Root");
            treeView1.Nodes.Add(NodeBase);
        }

        private void OpticalTopology_Load(object sender, EventArgs e)
        {
            // Label editing lets the user rewrite node text directly, and that text is what every
            // drawing pass parses for kind and label.
            this.treeView1.LabelEdit = true;//激活标签编辑功能
            this.treeView1.ExpandAll();
        }
        //遍历树
        private void foreachTree(TreeNodeCollection nodes)
        {
            // Pre-order walk: a node's Tag is set before its children are visited, and
            // GetNodeLevel depends on that because it reads the parent's Level out of the parent's
            // Tag.
            foreach (TreeNode n in nodes)
            {
                // nodetext[0] is the type part before the first ':'; the kind tests below look
                // only at it.
                string[] nodetext = NodeTextSplit(n);
                // A node with children is treated as a possible device and recursed into; a node
                // without children is a possible leaf and never recursed into.
                if (n.Nodes.Count > 0)
                {
                    if (!n.Text.Equals("Root"))
                    {
                        string TagName = "";
                        // The kind comes from the first two characters of the type part, so the
                        // type text needs at least two characters; for example "分光耦合器(n×m):" gives
                        // "分光" and the block name "光分路器".
                        switch (nodetext[0].Substring(0, 2))
                        {
                            case "光纤": TagName = "光缆熔接盒"; break;
                            case "分光": TagName = "光分路器"; break;
                            case "光分": TagName = "C型箱"; break;
                            case "中继": TagName = "C型箱"; break;
                            default: TagName = ""; break;
                        }
                        // A node with children whose prefix is not listed, such as a "光缆:D m"
                        // cable node, gets no Tag and is only walked through.
                        if (TagName != "")
                        {
                            Dr_ConFig config = new Dr_ConFig();
                            // NodePoint keeps the largest X met, so a parent starts left of any
                            // point, even one left of the origin.
                            config.Seft_InsPotint = new Point3d(double.NegativeInfinity, 0, 0);
                            // ParentNode skips cable nodes going up, and SubNode holds, for each
                            // direct child, the first non-cable node found going down, so links
                            // jump over cable chains.
                            config.ParentNode = GetParentNode(n);
                            config.SubNode = GetSubNode(n.Nodes);
                            config.TagName = TagName;
                            // Level is the tagged parent's Level plus one, or 1 directly under
                            // Root, so it counts devices, not tree depth; MaxLevel keeps the
                            // largest Level seen.
                            config.Level = GetNodeLevel(n);
                            if (MaxLevel < config.Level)
                            {
                                MaxLevel = config.Level;
                            }
                            n.Tag = config;
                        }
                    }
                    // The recursion runs after this node's Tag is set, so its children can read
                    // this node's Level.
                    foreachTree(n.Nodes);
                }
                else
                {
                    // Leaf tests look for the text anywhere in the type part, and the three tests
                    // are independent ifs; a leaf that matches none gets no Tag and takes no place
                    // in the column.
                    if (nodetext[0].IndexOf("ORXONUCBAT") != -1)
                    {
                        Dr_ConFig config = new Dr_ConFig();
                        // Each matched leaf takes the current column point and then pushes it
                        // down: with a picked Y of 100 the first three leaves get Y 100, 84.393
                        // and 68.786.
                        config.Seft_InsPotint = leafPoint;
                        config.ParentNode = GetParentNode(n);
                        config.SubNode = GetSubNode(n.Nodes);
                        config.TagName = "OOC";
                        config.Level = GetNodeLevel(n);
                        if (MaxLevel < config.Level)
                        {
                            MaxLevel = config.Level;
                        }
                        n.Tag = config;
                        // The leaf list order is the order in which NodePoint later walks up the
                        // tree.
                        leaf.Add(n);
                        leafPoint = new Point3d(leafPoint.X, leafPoint.Y - 15.607, 0);
                    }
                    if (nodetext[0].IndexOf("光分配箱") != -1)
                    {
                        Dr_ConFig config = new Dr_ConFig();
                        config.Seft_InsPotint = leafPoint;
                        config.ParentNode = GetParentNode(n);
                        config.SubNode = GetSubNode(n.Nodes);
                        config.TagName = "C型箱";
                        config.Level = GetNodeLevel(n);
                        if (MaxLevel < config.Level)
                        {
                            MaxLevel = config.Level;
                        }
                        n.Tag = config;
                        leaf.Add(n);
                        leafPoint = new Point3d(leafPoint.X, leafPoint.Y - 15.607, 0);
                    }
                    if (nodetext[0].IndexOf("备用") != -1)
                    {
                        Dr_ConFig config = new Dr_ConFig();
                        config.Seft_InsPotint = leafPoint;
                        config.ParentNode = GetParentNode(n);
                        config.SubNode = GetSubNode(n.Nodes);
                        config.TagName = "备用";
                        config.Level = GetNodeLevel(n);
                        if (MaxLevel < config.Level)
                        {
                            MaxLevel = config.Level;
                        }
                        n.Tag = config;
                        leaf.Add(n);
                        leafPoint = new Point3d(leafPoint.X, leafPoint.Y - 15.607, 0);
                    }
                }
            }
        }
        //遍历树绘图
        private void foreachDraw(TreeNodeCollection nodes)
        {
            // Makes sure the target layer exists before any block is inserted; this runs again at
            // every level of the recursion.
            string layer = "分光拓扑图";
            CreateLayer(layer);
            foreach (TreeNode n in nodes)
            {
                string[] nodetext = NodeTextSplit(n);
                // Root carries no Tag and is skipped, but its children are still visited by the
                // recursion below.
                if (!n.Text.Equals("Root"))
                {
                    // The block inserted is the one named by the Tag's TagName; these prefixes
                    // only choose the scale, 1.7 for "光纤", "分光" and "备用" and 1 for "光分", "中继" and
                    // "OR".
                    switch (nodetext[0].Substring(0, 2))
                    {
                        case "光纤":
                        case "分光":
                            if (n.Tag != null)
                            {
                                Dr_ConFig config = (Dr_ConFig)n.Tag;
                                DNA.Tools.InsertBlockReference(layer, config.TagName, config.Seft_InsPotint, new Scale3d(1.7, 1.7, 1.7), 0.000);
                            }
                            break;
                        case "光分":
                        case "中继":
                        // "OR" is the prefix of the "ORXONUCBAT" leaves, which foreachTree tagged
                        // with "OOC".
                        case "OR":
                            if (n.Tag != null)
                            {
                                Dr_ConFig config = (Dr_ConFig)n.Tag;
                                DNA.Tools.InsertBlockReference(layer, config.TagName, config.Seft_InsPotint, new Scale3d(1, 1, 1), 0.000);
                            }
                            break;
                        case "备用":
                            if (n.Tag != null)
                            {
                                Dr_ConFig config = (Dr_ConFig)n.Tag;
                                DNA.Tools.InsertBlockReference(layer, config.TagName, config.Seft_InsPotint, new Scale3d(1.7, 1.7, 1.7), 0.000);
                            }
                            break;
                    }
                }
                // Every node's children are visited, including untagged cable nodes, so devices
                // below a cable chain are still drawn.
                foreachDraw(n.Nodes);
            }
        }
        //找父节点
        private TreeNode GetParentNode(TreeNode node)
        {
            // Returns the nearest ancestor whose type prefix is not "光缆" or "尾缆", or null for Root
            // itself; for Root > "光纤熔接盒" > "光缆:D m" > "光分配箱", the parent of the last node is the
            // "光纤熔接盒" node.
            if (!node.Text.Equals("Root"))
            {
                // A direct child of Root gets Root back, since "Ro" is not a cable prefix.
                string[] nodetext = NodeTextSplit(node.Parent);
                string nodetag = nodetext[0].Substring(0, 2);
                if (nodetag == "光缆" || nodetag == "尾缆")
                {
                    // Climbs until the node it stands on is no longer a cable, so a chain of
                    // several cable nodes is skipped in one call.
                    do
                    {
                        node = node.Parent;
                        nodetext = NodeTextSplit(node);
                        nodetag = nodetext[0].Substring(0, 2);
                    } while (nodetag == "光缆" || nodetag == "尾缆");
                }
                else
                {
                    node = node.Parent;
                }
            }
            else
            {
                node = null;
            }
            return node;
        }
        //找子节点
        private List<TreeNode> GetSubNode(TreeNodeCollection nodes)
        {
            // Builds the list of devices a node links to, one entry per direct child, in child
            // order; DrawLine and DrawLineMText draw one connection per entry.
            List<TreeNode> ln = new List<TreeNode>();
            foreach (TreeNode n in nodes)
            {
                string[] nodetext = NodeTextSplit(n);
                string nodetag = nodetext[0].Substring(0, 2);
                if (nodetag == "光缆" || nodetag == "尾缆")
                {
                    TreeNode temNode = n;
                    // Only the first child of each cable node is followed, so a cable chain yields
                    // one device and any other children of a cable node are left out of this list;
                    // every cable node met here needs at least one child.
                    while (nodetag == "光缆" || nodetag == "尾缆")//判断要寻找节点跳过光缆节点
                    {
                        temNode = temNode.Nodes[0];
                        nodetext = NodeTextSplit(temNode);
                        nodetag = nodetext[0].Substring(0, 2);
                    }
                    ln.Add(temNode);
                }
                else
                {
                    ln.Add(n);
                }
            }
            return ln;
        }
        //找树结构深度
        private int GetNodeLevel(TreeNode Node)
        {
            // Level is one more than the Level in the nearest non-cable ancestor's Tag, so that
            // Tag must already be set; foreachTree's pre-order walk provides this. For Root >
            // "分光…" > "光缆…" > leaf, the "分光" node gets 1 and the leaf gets 2.
            int Level = 0;
            TreeNode tNode = GetParentNode(Node);
            if (!tNode.Text.Equals("Root") && tNode != null)
            {
                Level = ((Dr_ConFig)tNode.Tag).Level + 1;
            }
            else
            {
                Level = 1;
            }
            return Level;
        }
        //获取插入点
        private void NodePoint(List<TreeNode> ln)
        {
            // Places every ancestor of every leaf: a parent ends at the largest X any of its leaf
            // paths asks for and takes the Y of its first sub node, so its first link is
            // horizontal.
            Dr_ConFig config;//定义当前节点的数据副本
            Dr_ConFig parentConfig;//父节点的数据副本
            double PointX = 0;
            double PointY = 0;
            int level;
            double offset;
            foreach (TreeNode p in ln)
            {
                TreeNode temNode = p;//临时节点
                // offset restarts for each leaf and only grows on the way up, so it is the largest
                // offset met on that path so far.
                offset = 0;
                do
                {
                    config = (Dr_ConFig)temNode.Tag;
                    // The leaf needs a tagged device between it and Root, because Root's Tag is
                    // never set.
                    parentConfig = (Dr_ConFig)config.ParentNode.Tag;
                    // Leaves come in pre-order, so the first sub node's subtree is handled before
                    // its later siblings and its Y is already in place when read here.
                    PointY = ((Dr_ConFig)parentConfig.SubNode[0].Tag).Seft_InsPotint.Y;
                    level = parentConfig.Level;
                    // Pairs of (parent TagName, child TagName) that add room to the left; pairs
                    // not listed add nothing, and each guard only lets offset grow.
                    if (parentConfig.TagName.Equals("光分路器") && config.TagName.Equals("OOC") && offset < 10.4169)
                    {
                        offset = 10.4169;
                    }
                    if (parentConfig.TagName.Equals("光分路器") && config.TagName.Equals("光缆熔接盒") && offset < 15.4169)
                    {
                        offset = 15.4169;
                    }
                    if (parentConfig.TagName.Equals("光分路器") && config.TagName.Equals("C型箱") && offset < 14.4169)
                    {
                        offset = 14.4169;
                    }
                    if (parentConfig.TagName.Equals("光缆熔接盒") && config.TagName.Equals("光缆熔接盒") && offset < 13.4169)
                    {
                        offset = 13.4169;
                    }
                    if (parentConfig.TagName.Equals("光缆熔接盒") && config.TagName.Equals("C型箱") && offset < 14.4169)
                    {
                        offset = 14.4169;
                    }
                    if (parentConfig.TagName.Equals("C型箱") && config.TagName.Equals("C型箱") && offset < 14.4169)
                    {
                        offset = 14.4169;
                    }
                    // With BPi.X = 0 and MaxLevel = 3, an "OOC" leaf under a level-2 "光分路器" gives
                    // offset 10.4169 and X = 0 - 25 - 10.4169 = -35.4169; that splitter's level-1
                    // "光缆熔接盒" parent keeps the offset and gets 0 - 50 - 10.4169 = -60.4169.
                    PointX = BPi.X - (MaxLevel - level) * 25 - offset;
                    // Parents start at negative infinity, so the first path sets them, and later
                    // paths only move them right; Y is only written when X moves.
                    if (parentConfig.Seft_InsPotint.X < PointX)
                    {
                        parentConfig.Seft_InsPotint = new Point3d(PointX, PointY, 0);
                        // The updated config is stored back into the parent's Tag so later steps
                        // and later passes read the new position.
                        config.ParentNode.Tag = parentConfig;
                    }
                    temNode = config.ParentNode;
                } while (((Dr_ConFig)temNode.Tag).ParentNode.Text != "Root");//记录范围到2级--倒数第二级
            }
        }

        //绘制连线
        private void DrawLine(TreeNodeCollection nodes)
        {
            // For each tagged device with sub nodes, draws one polyline per sub node, for sub
            // nodes whose TagName is "光缆熔接盒", "C型箱" or "光分路器". The start point depends on the
            // parent's prefix, and the end is moved left from the child's point by 2.4584, 1.8459
            // or 0 for those three kinds.
            Dr_ConFig config;
            List<Point2d> P2ds = new List<Point2d>();
            Point3d Point1, Pointlast, PointNext;
            double OffSet = 0;
            foreach (TreeNode n in nodes)
            {
                string[] nodetext = NodeTextSplit(n);
                if (n.Tag != null)
                {
                    config = (Dr_ConFig)n.Tag;
                    if (config.SubNode.Count > 0)
                    {
                        switch (nodetext[0].Substring(0, 2))
                        {
                            case "光纤":
                                Point1 = config.Seft_InsPotint;
                                for (int i = 0; i < config.SubNode.Count; i++)
                                {
                                    P2ds.Clear();
                                    // The first sub node shares the parent's Y (set in NodePoint),
                                    // so a two-point horizontal line from the parent's right side
                                    // is enough.
                                    if (i == 0)
                                    {
                                        PointNext = ((Dr_ConFig)config.SubNode[i].Tag).Seft_InsPotint;
                                        switch (((Dr_ConFig)config.SubNode[i].Tag).TagName)
                                        {
                                            case "光缆熔接盒": P2ds.Add(new Point2d(Point1.X + 2.4584, Point1.Y)); P2ds.Add(new Point2d(PointNext.X - 2.4584, PointNext.Y)); break;
                                            case "C型箱": P2ds.Add(new Point2d(Point1.X + 2.4584, Point1.Y)); P2ds.Add(new Point2d(PointNext.X - 1.8459, PointNext.Y)); break;
                                            case "光分路器": P2ds.Add(new Point2d(Point1.X + 2.4584, Point1.Y)); P2ds.Add(new Point2d(PointNext.X - 0, PointNext.Y)); break;
                                        }
                                    }
                                    else
                                    {
                                        Pointlast = ((Dr_ConFig)config.SubNode[i - 1].Tag).Seft_InsPotint;
                                        PointNext = ((Dr_ConFig)config.SubNode[i].Tag).Seft_InsPotint;
                                        // Only i == 1 gets this drop; it starts the second line's
                                        // vertical just below the first horizontal one, while
                                        // later lines start at the previous sibling's Y.
                                        if (i <= 1)
                                        {
                                            OffSet = 2.4584;
                                        }
                                        else
                                        {
                                            OffSet = 0;
                                        }
                                        switch (((Dr_ConFig)config.SubNode[i].Tag).TagName)
                                        {
                                            case "光缆熔接盒":
                                                // Elbow: down the trunk at the parent's X from the
                                                // previous sibling's Y to this child's Y, then right
                                                // to the child. With the parent at (-60, 100) and
                                                // children at Y 100 and 84.393, the second line runs
                                                // (-60, 97.5416), (-60, 84.393), then to the child.
                                                P2ds.Add(new Point2d(Point1.X, Pointlast.Y - OffSet));
                                                P2ds.Add(new Point2d(Point1.X, PointNext.Y));
                                                P2ds.Add(new Point2d(PointNext.X - 2.4584, PointNext.Y)); break;
                                            case "C型箱":
                                                P2ds.Add(new Point2d(Point1.X, Pointlast.Y - OffSet));
                                                P2ds.Add(new Point2d(Point1.X, PointNext.Y));
                                                P2ds.Add(new Point2d(PointNext.X - 1.8459, PointNext.Y)); break;
                                            case "光分路器":
                                                P2ds.Add(new Point2d(Point1.X, Pointlast.Y - OffSet));
                                                P2ds.Add(new Point2d(Point1.X, PointNext.Y));
                                                P2ds.Add(new Point2d(PointNext.X - 0, PointNext.Y)); break;
                                        }
                                    }
                                    CreateLine(P2ds);
                                }
                                break;
                            case "分光":
                                // Same shape as the "光纤" case, but the first line starts 8.8753
                                // right of the parent and the trunk runs 5.6802 right of it with a
                                // 3.1951 drop for the second line.
                                Point1 = config.Seft_InsPotint;
                                for (int i = 0; i < config.SubNode.Count; i++)
                                {
                                    P2ds.Clear();
                                    if (i == 0)
                                    {
                                        PointNext = ((Dr_ConFig)config.SubNode[i].Tag).Seft_InsPotint;
                                        switch (((Dr_ConFig)config.SubNode[i].Tag).TagName)
                                        {
                                            case "光缆熔接盒": P2ds.Add(new Point2d(Point1.X + 8.8753, Point1.Y)); P2ds.Add(new Point2d(PointNext.X - 2.4584, PointNext.Y)); break;
                                            case "C型箱": P2ds.Add(new Point2d(Point1.X + 8.8753, Point1.Y)); P2ds.Add(new Point2d(PointNext.X - 1.8459, PointNext.Y)); break;
                                            case "光分路器": P2ds.Add(new Point2d(Point1.X + 8.8753, Point1.Y)); P2ds.Add(new Point2d(PointNext.X - 0, PointNext.Y)); break;
                                        }
                                    }
                                    else
                                    {
                                        Pointlast = ((Dr_ConFig)config.SubNode[i - 1].Tag).Seft_InsPotint;
                                        PointNext = ((Dr_ConFig)config.SubNode[i].Tag).Seft_InsPotint;
                                        if (i <= 1)
                                        {
                                            OffSet = 3.1951;
                                        }
                                        else
                                        {
                                            OffSet = 0;
                                        }
                                        switch (((Dr_ConFig)config.SubNode[i].Tag).TagName)
                                        {
                                            case "光缆熔接盒":
                                                P2ds.Add(new Point2d(Point1.X + 5.6802, Pointlast.Y - OffSet));
                                                P2ds.Add(new Point2d(Point1.X + 5.6802, PointNext.Y));
                                                P2ds.Add(new Point2d(PointNext.X - 2.4584, PointNext.Y)); break;
                                            case "C型箱":
                                                P2ds.Add(new Point2d(Point1.X + 5.6802, Pointlast.Y - OffSet));
                                                P2ds.Add(new Point2d(Point1.X + 5.6802, PointNext.Y));
                                                P2ds.Add(new Point2d(PointNext.X - 1.8459, PointNext.Y)); break;
                                            case "光分路器":
                                                P2ds.Add(new Point2d(Point1.X + 5.6802, Pointlast.Y - OffSet));
                                                P2ds.Add(new Point2d(Point1.X + 5.6802, PointNext.Y));
                                                P2ds.Add(new Point2d(PointNext.X - 0, PointNext.Y)); break;
                                        }
                                    }
                                    CreateLine(P2ds);
                                }
                                break;
                            case "光分":
                            case "中继":
                                // Same shape again, with the first line starting 1.7896 right of
                                // the parent, the trunk on the parent's X and a 1.6094 drop for
                                // the second line.
                                Point1 = config.Seft_InsPotint;
                                for (int i = 0; i < config.SubNode.Count; i++)
                                {
                                    P2ds.Clear();
                                    if (i == 0)
                                    {
                                        PointNext = ((Dr_ConFig)config.SubNode[i].Tag).Seft_InsPotint;
                                        switch (((Dr_ConFig)config.SubNode[i].Tag).TagName)
                                        {
                                            case "光缆熔接盒": P2ds.Add(new Point2d(Point1.X + 1.7896, Point1.Y)); P2ds.Add(new Point2d(PointNext.X - 2.4584, PointNext.Y)); break;
                                            case "C型箱": P2ds.Add(new Point2d(Point1.X + 1.7896, Point1.Y)); P2ds.Add(new Point2d(PointNext.X - 1.8459, PointNext.Y)); break;
                                            case "光分路器": P2ds.Add(new Point2d(Point1.X + 1.7896, Point1.Y)); P2ds.Add(new Point2d(PointNext.X - 0, PointNext.Y)); break;
                                        }
                                    }
                                    else
                                    {
                                        Pointlast = ((Dr_ConFig)config.SubNode[i - 1].Tag).Seft_InsPotint;
                                        PointNext = ((Dr_ConFig)config.SubNode[i].Tag).Seft_InsPotint;
                                        if (i <= 1)
                                        {
                                            OffSet = 1.6094;
                                        }
                                        else
                                        {
                                            OffSet = 0;
                                        }
                                        switch (((Dr_ConFig)config.SubNode[i].Tag).TagName)
                                        {
                                            case "光缆熔接盒":
                                                P2ds.Add(new Point2d(Point1.X + 0, Pointlast.Y - OffSet));
                                                P2ds.Add(new Point2d(Point1.X + 0, PointNext.Y));
                                                P2ds.Add(new Point2d(PointNext.X - 2.4584, PointNext.Y)); break;
                                            case "C型箱":
                                                P2ds.Add(new Point2d(Point1.X + 0, Pointlast.Y - OffSet));
                                                P2ds.Add(new Point2d(Point1.X + 0, PointNext.Y));
                                                P2ds.Add(new Point2d(PointNext.X - 1.8459, PointNext.Y)); break;
                                            case "光分路器":
                                                P2ds.Add(new Point2d(Point1.X + 0, Pointlast.Y - OffSet));
                                                P2ds.Add(new Point2d(Point1.X + 0, PointNext.Y));
                                                P2ds.Add(new Point2d(PointNext.X - 0, PointNext.Y)); break;
                                        }
                                    }
                                    CreateLine(P2ds);
                                }
                                break;
                        }
                    }
                }
                // Recursion continues into all children, tagged or not, so devices under cable
                // chains get their own lines.
                if (n.Nodes.Count > 0)
                {
                    DrawLine(n.Nodes);
                }
            }
        }
        //绘制文字
        private void DrawMText(TreeNodeCollection nodes)
        {
            // Writes node labels on the topology layer: devices with children get a centred label
            // above their block, and childless nodes get a left-aligned label 4 units to the
            // right.
            Dr_ConFig config;
            Point3d Point1;
            foreach (TreeNode n in nodes)
            {
                // Only the part between the first and second ':' is used, after empty parts are
                // dropped: "光分配箱(AC型)::A" gives label "A".
                string[] nodetext = NodeTextSplit(n);
                // A device whose label after the ":" is still empty gets an empty label.
                string label = nodetext.Length > 1 ? nodetext[1] : "";
                if (n.Tag != null)
                {
                    config = (Dr_ConFig)n.Tag;
                    if (n.Nodes.Count > 0)
                    {
                        switch (nodetext[0].Substring(0, 2))
                        {
                            case "分光":
                                // Labels for "分光" are moved 5.6802 right and 6 up; the other
                                // device kinds are centred on their point and 5.5 up.
                                Point1 = new Point3d(config.Seft_InsPotint.X + 5.6802, config.Seft_InsPotint.Y + 6, 0);
                                _DrawText(label, Point1, "分光拓扑图", 7, AttachmentPoint.MiddleCenter, 1.5, "Standard"); break;
                            case "光纤":
                            case "光分":
                            case "中继":
                                Point1 = new Point3d(config.Seft_InsPotint.X, config.Seft_InsPotint.Y + 5.5, 0);
                                _DrawText(label, Point1, "分光拓扑图", 7, AttachmentPoint.MiddleCenter, 1.5, "Standard"); break;
                        }
                    }
                }
                if (n.Nodes.Count > 0)
                {
                    DrawMText(n.Nodes);
                }
                else
                {
                    // Every childless node reached here must have a Tag, which foreachTree sets
                    // only for the three leaf kinds.
                    config = (Dr_ConFig)n.Tag;
                    Point1 = new Point3d(config.Seft_InsPotint.X + 4, config.Seft_InsPotint.Y, 0);
                    _DrawText(label, Point1, "分光拓扑图", 7, AttachmentPoint.MiddleLeft, 1.5, "Standard");
                }
            }
        }
        //线文字
        private void DrawLineMText(TreeNodeCollection nodes)
        {
            // Labels each link with the text of the cable node directly above the linked device,
            // at 10 units right of the parent and 1.5 above the child's row.
            Dr_ConFig config;
            Point3d Point1, Point_temp, Next;
            string msg = "";
            foreach (TreeNode n in nodes)
            {
                string[] nodetext = NodeTextSplit(n);
                if (n.Tag != null)
                {
                    config = (Dr_ConFig)n.Tag;
                    if (config.SubNode.Count > 0)
                    {
                        switch (nodetext[0].Substring(0, 2))
                        {
                            case "光纤":
                            case "分光":
                            case "光分":
                            case "中继":
                                Point_temp = config.Seft_InsPotint;
                                foreach (TreeNode Node in config.SubNode)
                                {
                                    Next = ((Dr_ConFig)Node.Tag).Seft_InsPotint;
                                    Point1 = new Point3d(Point_temp.X + 10, Next.Y + 1.5, 0);
                                    // Node.Parent is the tree parent, not the config parent, so
                                    // for a device reached through cables it is the last cable
                                    // node; "光缆:D m" gives "D m".
                                    nodetext = NodeTextSplit(Node.Parent);
                                    // Only "光缆" parents give text; a "尾缆" parent or a device
                                    // parent gives an empty label.
                                    if (nodetext[0].Substring(0, 2).Equals("光缆"))
                                    {
                                        msg = nodetext[1];
                                    }
                                    else
                                    {
                                        msg = "";
                                    }
                                    _DrawText(msg, Point1, "分光拓扑图", 7, AttachmentPoint.MiddleLeft, 1.5, "Standard");
                                }
                                break;
                        }
                    }
                }
                if (n.Nodes.Count > 0)
                {
                    DrawLineMText(n.Nodes);
                }
            }
        }
        //绘制直线
        private void CreateLine(List<Point2d> P2ds)
        {
            // Builds a lightweight polyline with one vertex per point in list order, zero bulge
            // and zero width, on the topology layer, and hands it to DNA.Tools.AddEntities.
            Polyline PL = new Polyline();
            CreateLayer("分光拓扑图");
            PL.Layer = "分光拓扑图";
            for (int i = 0; i < P2ds.Count; i++)
                PL.AddVertexAt(i, P2ds[i], 0, 0, 0);
            DNA.Tools.AddEntities(PL);
        }
        /// <summary>
        /// Variant without a layer: colour index 7 also switches to the "DASHED" linetype at scale
        /// 0.3, and each vertex gets LineWidth as both start and end width.
        /// </summary>
        private void CreateLine(List<Point2d> P2ds, int colorIndex, double LineWidth)
        {
            Polyline PL = new Polyline();
            if (colorIndex == 7)
            {
                PL.ColorIndex = 7;
                PL.LinetypeId = GetLinetype("DASHED");
                PL.LinetypeScale = 0.3;
            }
            else
            {
                PL.ColorIndex = colorIndex;
            }
            for (int i = 0; i < P2ds.Count; i++)
                PL.AddVertexAt(i, P2ds[i], 0, LineWidth, LineWidth);
            DNA.Tools.AddEntities(PL);
        }
        //绘制文字
        private void _DrawText(string Text, Point3d p, string layer, int ColorIndex, AttachmentPoint ap, double TextHeight, string TextStyleName)
        {
            // MText whose Location is the point named by the attachment, so MiddleLeft text starts
            // at p and MiddleCenter text is centred on it.
            MText txt = new MText();
            txt.Contents = Text;
            txt.Location = p;
            txt.Layer = layer;
            txt.ColorIndex = ColorIndex;
            txt.TextStyleId = GetTextStyle(TextStyleName);
            txt.Attachment = ap;
            txt.TextHeight = TextHeight;
            DNA.Tools.AddEntities(txt);
        }
        private Autodesk.AutoCAD.DatabaseServices.ObjectId GetTextStyle(string TextStyleName)
        {
            // Looks the style up by name in a read-only transaction and falls back to the entry
            // named "Bylayer" when the name is absent.
            Autodesk.AutoCAD.DatabaseServices.ObjectId ID = Autodesk.AutoCAD.DatabaseServices.ObjectId.Null;
            Database db = HostApplicationServices.WorkingDatabase;
            Transaction trans = db.TransactionManager.StartTransaction();
            using (trans)
            {

                Autodesk.AutoCAD.DatabaseServices.TextStyleTable txtStyleTbl = (Autodesk.AutoCAD.DatabaseServices.TextStyleTable)trans.GetObject(db.TextStyleTableId, Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
                if (txtStyleTbl.Has(TextStyleName))
                {
                    ID = txtStyleTbl[TextStyleName];
                }
                else
                {
                    ID = txtStyleTbl["Bylayer"];
                }
            }
            trans.Dispose();
            return ID;
        }
        //获取线型
        private Autodesk.AutoCAD.DatabaseServices.ObjectId GetLinetype(string LinetypeName)
        {
            // Same lookup as GetTextStyle, in the linetype table.
            Autodesk.AutoCAD.DatabaseServices.ObjectId ID = Autodesk.AutoCAD.DatabaseServices.ObjectId.Null;
            Database db = HostApplicationServices.WorkingDatabase;
            Transaction trans = db.TransactionManager.StartTransaction();
            using (trans)
            {

                LinetypeTable LinetypeTbl = (LinetypeTable)trans.GetObject(db.LinetypeTableId, OpenMode.ForRead);
                if (LinetypeTbl.Has(LinetypeName))
                {
                    ID = LinetypeTbl[LinetypeName];
                }
                else
                {
                    ID = LinetypeTbl["Bylayer"];
                }
            }
            trans.Dispose();
            return ID;
        }
        //創建圖層
        private void CreateLayer(string layerName)
        {
            //設定要建立的圖層名稱
            Database db = HostApplicationServices.WorkingDatabase;
            // Adds the layer with ACI colour 2 only when the name is new, so repeated calls leave
            // an existing layer's settings unchanged.
            Transaction trans = db.TransactionManager.StartTransaction();
            try
            {
                LayerTable lt = (LayerTable)trans.GetObject(db.LayerTableId, OpenMode.ForWrite);
                if (lt.Has(layerName) == false)
                {
                    LayerTableRecord newLayer = new LayerTableRecord();
                    newLayer.Name = layerName;
                    newLayer.Color = Autodesk.AutoCAD.Colors.Color.FromColorIndex(ColorMethod.ByAci, 2);
                    lt.Add(newLayer);
                    trans.AddNewlyCreatedDBObject(newLayer, true);
                }
                trans.Commit();
            }
            catch
            {
                // Any failure is only reported as "Error " on the command line; the transaction is
                // then disposed without commit, so no layer is added.
                AcadApp.DocumentManager.MdiActiveDocument.Editor.WriteMessage("Error ");
            }
            finally
            {
                trans.Dispose();
            }
        }
        //拆开节点
        private string[] NodeTextSplit(TreeNode node)
        {
            // Splits on ':' and drops empty parts: "光纤熔接盒(1×m):A" gives ["光纤熔接盒(1×m)", "A"], "备用"
            // gives ["备用"], and a leading ':' is lost, so ":X" gives ["X"].
            string[] s = node.Text.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            return s;
        }
        //拆开节点
        private string[] NodeTextSplit_1(TreeNode node)
        {
            // Splits on spaces instead, so "光缆:D m" gives ["光缆:D", "m"].
            string[] s = node.Text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return s;
        }

        //节点上移
        private void NodeUpMove_Click(object sender, EventArgs e)
        {
            // Moves the node up by inserting a clone (with its subtree) at the previous sibling's
            // index and then removing the original: for A, B, C with C selected, B's index 1 gives
            // A, C', B, C and then A, C', B.
            TreeNode SelectNode = treeView1.SelectedNode;
            TreeNode PrevNode = SelectNode.PrevNode;
            if (PrevNode != null)
            {
                TreeNode node = (TreeNode)SelectNode.Clone();
                if (SelectNode.Parent == null)
                {
                    treeView1.Nodes.Insert(PrevNode.Index, node);
                }
                else
                {
                    SelectNode.Parent.Nodes.Insert(PrevNode.Index, node);
                }
                SelectNode.Remove();
                treeView1.SelectedNode = node;
            }
        }

        private void NodeDownMove_Click(object sender, EventArgs e)
        {
            // Inserts after the next sibling, then removes the original: for A, B, C with A
            // selected, B's index 1 gives an insert at 2, so A, B, A', C and then B, A', C.
            TreeNode SelectNode = treeView1.SelectedNode;
            TreeNode NextNode = SelectNode.NextNode;
            if (NextNode != null)
            {
                TreeNode node = (TreeNode)SelectNode.Clone();

                if (SelectNode.Parent == null)
                {
                    treeView1.Nodes.Insert(NextNode.Index + 1, node);
                }
                else
                {
                    SelectNode.Parent.Nodes.Insert(NextNode.Index + 1, node);
                }
                SelectNode.Remove();
                treeView1.SelectedNode = node;
            }
        }
        #region 拖动功能
        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            // The node comes from the data object set in treeView1_ItemDrag, and the drop point is
            // given in screen coordinates, so it is converted before the hit test.
            TreeNode TempNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
            Point pt = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode NewCollectionNode = this.treeView1.GetNodeAt(pt);
            // Dropping on empty space, on the dragged node itself or inside its own subtree moves
            // nothing.
            TreeNode inside = NewCollectionNode;
            while (inside != null && inside != TempNode)
            {
                inside = inside.Parent;
            }
            if (NewCollectionNode == null || inside == TempNode)
            {
                return;
            }
            // The clone is appended as the last child before the original is removed; the subtree
            // guard above keeps a node from being dropped into its own copy.
            TreeNode node = (TreeNode)TempNode.Clone();
            NewCollectionNode.Nodes.Insert(NewCollectionNode.Nodes.Count, node);
            this.treeView1.SelectedNode = node;
            NewCollectionNode.Expand();
            TempNode.Remove();
        }

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            // Only a dragged TreeNode is accepted; anything else shows the no-drop cursor and
            // never reaches DragDrop.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Only a left-button drag starts a move, and the dragged TreeNode itself is the drag
            // data.
            if (e.Button == MouseButtons.Left)
            {
                this.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }
        /// <summary>
        /// Same steps as NodeUpMove_Click; this is the handler wired to the edit menu.
        /// </summary>
        private void 节点上移ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TreeNode SelectNode = treeView1.SelectedNode;
            TreeNode PrevNode = SelectNode.PrevNode;
            if (PrevNode != null)
            {
                TreeNode node = (TreeNode)SelectNode.Clone();
                if (SelectNode.Parent == null)
                {
                    treeView1.Nodes.Insert(PrevNode.Index, node);
                }
                else
                {
                    SelectNode.Parent.Nodes.Insert(PrevNode.Index, node);
                }
                SelectNode.Remove();
                treeView1.SelectedNode = node;
            }
        }

        /// <summary>
        /// Same steps as NodeDownMove_Click, wired to the edit menu.
        /// </summary>
        private void 节点下移ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TreeNode SelectNode = treeView1.SelectedNode;
            TreeNode NextNode = SelectNode.NextNode;
            if (NextNode != null)
            {
                TreeNode node = (TreeNode)SelectNode.Clone();

                if (SelectNode.Parent == null)
                {
                    treeView1.Nodes.Insert(NextNode.Index + 1, node);
                }
                else
                {
                    SelectNode.Parent.Nodes.Insert(NextNode.Index + 1, node);
                }
                SelectNode.Remove();
                treeView1.SelectedNode = node;
            }
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode SelectNode = treeView1.SelectedNode;
            if (SelectNode != null)
            {
                // Cloning at copy time fixes what will be pasted, so later edits to the original
                // do not reach the paste.
                CopyNode = (TreeNode)SelectNode.Clone();
            }
        }

        /// <summary>
        /// 把复制的节点（含子节点）的副本加为选中节点的最后一个子节点。
        /// </summary>
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode SelectNode = treeView1.SelectedNode;
            if (SelectNode != null && CopyNode != null)
            {
                // A fresh clone per paste lets one copy be pasted many times, since a TreeNode
                // object can sit in only one place in a tree.
                SelectNode.Nodes.Add((TreeNode)CopyNode.Clone());
                SelectNode.Expand();
            }
        }
        #endregion

        private void 展开节点ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Expands the selected node and every node below it.
            treeView1.SelectedNode.ExpandAll();
        }

        private void 收缩节点ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            treeView1.SelectedNode.Collapse();
        }
        //新建路径
        private void NewPath_Click(object sender, EventArgs e)
        {
            // Clears the tree down to a new "Root" first; cancelling the save dialog leaves the
            // cleared tree unsaved.
            treeView1.Nodes.Clear();
            NodeBase = new TreeNode("Root");
            treeView1.Nodes.Add(NodeBase);

            saveFileDialog1.Filter = @"XML文件|*.XML|所有文件|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TreeExXMLCls SaveXML = new TreeExXMLCls();
                SaveXML.TreeToXML(treeView1, saveFileDialog1.FileName);
            }

        }
        //打开文件
        private void OpenPathFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = @"XML文件|*.XML|所有文件|*.*";
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TreeExXMLCls OpenXML = new TreeExXMLCls();
                // Loading is handed to TreeExXMLCls, which fills treeView1 from the file.
                OpenXML.XMLToTree(openFileDialog1.FileName, treeView1);
            }
        }
        //保存文件
        private void SavePathFile_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = @"XML文件|*.XML|所有文件|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TreeExXMLCls SaveXML = new TreeExXMLCls();
                SaveXML.TreeToXML(treeView1, saveFileDialog1.FileName);
            }
        }
        //图层操作
        private void Layer_Click(object sender, EventArgs e)
        {
            Database db = HostApplicationServices.WorkingDatabase;
            // One handler for the four layer buttons: sender tells which change to make, and it is
            // applied to every layer in the table.
            using (Transaction trans = db.TransactionManager.StartTransaction())
            {
                try
                {
                    LayerTable tbLayer = (LayerTable)trans.GetObject(db.LayerTableId, OpenMode.ForWrite);//打开图层表
                    foreach (ObjectId id in tbLayer)
                    {
                        LayerTableRecord layer = (LayerTableRecord)trans.GetObject(id, OpenMode.ForWrite); //获取每个图层对象
                        //判断操作图层的状态
                        if (sender.Equals(CloseLayer)) { layer.IsOff = true; }
                        if (sender.Equals(OpenLayer)) { layer.IsOff = false; }
                        if (sender.Equals(LockLayer)) { layer.IsLocked = true; }
                        if (sender.Equals(UnLockLayer)) { layer.IsLocked = false; }
                    }
                    trans.Commit();
                }
                catch
                {
                    // On failure the using block disposes the transaction without commit, so no
                    // layer keeps a change.
                    AcadApp.DocumentManager.MdiActiveDocument.Editor.WriteMessage("Error ");
                }
            }
        }

        private void 地址信息ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            TreeNode selectNode = treeView1.SelectedNode;
            if (selectNode != null)
            {
                AddrDialog ad = new AddrDialog();
                if ((ad.ShowDialog() == DialogResult.OK) && (ad.Result != ""))
                {
                    // Appends ":" plus the dialog result, so "光分配箱(AC型):" becomes "光分配箱(AC型)::A",
                    // which NodeTextSplit reads as ["光分配箱(AC型)", "A"]; a cancelled dialog or empty
                    // result leaves the text as it was.
                    selectNode.Text = selectNode.Text + ":" + ad.Result;
                }
                ad.Dispose();
            }
        }



        private void 机房标注ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // For each direct child of the first top-level node, reads a count from its type text
            // and draws that many numbered "梭形箭头" blocks on layer "0", each group continuing below
            // the last.
            double offset = 0;
            double blocksize = 1.8;
            int Nums;
            string[] nodetext;

            // A null point ends the command before anything is drawn.
            Point3d? picked = DNA.Tools.Editor.GetPoint("\n获取插入点");
            if (picked == null)
            {
                return;
            }
            Point3d P = picked.Value;
            for (int n = 0; n < treeView1.Nodes[0].Nodes.Count; n++)
            {
                string a = treeView1.Nodes[0].Nodes[n].Text;
                nodetext = a.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                // The count is the text from the second character up to the first "(": "A12(x)"
                // gives Substring(1, 2) = "12", and the text must contain "(" with digits there.
                Nums = Int32.Parse(nodetext[0].Substring(1, nodetext[0].IndexOf("(") - 1));

                for (int i = 0; i < Nums; i++)
                {
                    // Rows are 1.8 apart: a first group of 3 fills Y, Y-1.8 and Y-3.6, so the next
                    // group starts at Y-5.4.
                    DNA.Tools.InsertBlockReference("0", "梭形箭头", new Point3d(P.X, P.Y - offset - i * blocksize, 0), new Scale3d(1, 1, 1), 0);
                    // Each row's number is right-aligned 2.5 units left of its block.
                    _DrawText((i + 1).ToString(), new Point3d(P.X - 2.5, P.Y - offset - i * blocksize, 0), "0", 7, AttachmentPoint.MiddleRight, 1, "Standard");
                }
                offset = offset + Nums * blocksize;
            }
        }
        private void 光缆信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Added under the selected node, which must exist; "光缆" marks a cable node that the
            // layout skips, and "D m" after the ':' becomes the link label in DrawLineMText.
            TreeNode n = new TreeNode("光缆:D m");
            TreeNode tNode = treeView1.SelectedNode;
            tNode.Nodes.Add(n);
        }
        private void 光缆熔接盒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prefix "光纤" maps to the "光缆熔接盒" block once the node has children.
            TreeNode n = new TreeNode("光纤熔接盒(1×m):");
            TreeNode tNode = treeView1.SelectedNode;
            tNode.Nodes.Add(n);
        }
        private void 分光耦合器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prefix "分光" maps to the "光分路器" block once the node has children.
            TreeNode n = new TreeNode("分光耦合器(n×m):");
            TreeNode tNode = treeView1.SelectedNode;
            tNode.Nodes.Add(n);
        }
        private void 光分配箱ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With children, prefix "光分" maps to the "C型箱" block; without children, the "光分配箱"
            // text makes it a column leaf.
            TreeNode n = new TreeNode("光分配箱(AC型):");
            TreeNode tNode = treeView1.SelectedNode;
            tNode.Nodes.Add(n);
        }
        private void 中继光分配箱ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode n = new TreeNode("中继光分配箱(AC型):");
            TreeNode tNode = treeView1.SelectedNode;
            tNode.Nodes.Add(n);
        }
        private void ONUCBATEOCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Matches the "ORXONUCBAT" leaf test and is drawn with the "OOC" block.
            TreeNode n = new TreeNode("ORXONUCBAT(1):");
            TreeNode tNode = treeView1.SelectedNode;
            tNode.Nodes.Add(n);
        }
        private void 删除节点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode tNode = treeView1.SelectedNode;
            // Removes the selected node together with its whole subtree.
            tNode.Remove();
        }
        //光纤拓扑图
        private void 光纤拓扑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing keeps leaves from an earlier run out of this layout.
            leaf.Clear();
            Point3d? point = DNA.Tools.Editor.GetPoint("\n获取插入点");
            if (point == null)
            {
                return;
            }
            Pi = point.Value;
            // BPi and Pi are the same point, so leaves sit at the X from which parents are
            // measured leftwards.
            BPi = point.Value;
            leafPoint = new Point3d(Pi.X, Pi.Y, 0);
            MaxLevel = 0;
            // The order matters: NodePoint needs every Tag and the final MaxLevel from
            // foreachTree, and the three drawing passes need the positions NodePoint wrote.
            foreachTree(treeView1.Nodes);
            NodePoint(leaf);
            foreachDraw(treeView1.Nodes);
            DrawLine(treeView1.Nodes);
            DrawMText(treeView1.Nodes);
            DrawLineMText(treeView1.Nodes);
        }
        private void 备用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No ':' in this text, so the leaf's label is empty.
            TreeNode n = new TreeNode("备用");
            TreeNode tNode = treeView1.SelectedNode;
            tNode.Nodes.Add(n);
        }
        private void 尾缆ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No ':' and no children yet; the "尾缆" prefix marks it as a cable node that links jump
            // over.
            TreeNode n = new TreeNode("尾缆(4D)");
            TreeNode tNode = treeView1.SelectedNode;
            tNode.Nodes.Add(n);
        }
        private void 拾取光缆ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Result_struct rs;
            // GetDeviceFig returns the field rs, so the local and this.rs carry the same Type
            // here.
            rs = this.GetDeviceFig();
            // A node is added only when the dialog reported success and a non-empty Type, which
            // becomes the new node's text.
            if (rs.Result_ok && rs.Type != "")
            {
                TreeNode n = new TreeNode(this.rs.Type);
                TreeNode tNode = treeView1.SelectedNode;
                tNode.Nodes.Add(n);
                treeView1.ExpandAll();
            }
        }
        private Result_struct GetDeviceFig()
        {

            ObjectId id;
            string Device_Type = "";
            // Prompts until a polyline is picked or the pick gives a null id; any other entity
            // shows a message and asks again.
            while (true)
            {
                id = DNA.Tools.Editor.GetEntity("\n 选取设备:").ObjectId;
                if (id.IsNull == true)
                {
                    // A null id ends the loop with an empty Type, so the caller adds nothing.
                    System.Windows.Forms.MessageBox.Show("设备空", "选取设备");
                    break;
                }
                else
                {
                    Entity TemEntity = this.Resul_Entity(id);
                    if (TemEntity is Polyline)
                    {
                        // The picked polyline's id is passed to a Cable dialog, and only the Type
                        // of its result is kept here.
                        Device_Type = Device_ShowDialog(new Cable(id)).Type;
                        break;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("设备空", "选取设备");
                    }
                }

            }
            this.rs.Type = Device_Type;
            return this.rs;
        }
        private Result_struct Device_ShowDialog(CAD.Device di)
        {
            // The result is read after the modal dialog closes and before it is disposed, and is
            // kept in the field rs.
            di.ShowDialog();
            this.rs = di.Result();
            di.Dispose();
            di = null;
            return this.rs;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the context menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events: AllowDrop on the tree enables the drag
        /// handlers, the context menu holds the add-item and edit submenus, and the four layer
        /// buttons share Layer_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入光链路设备ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.光缆信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.光纤接头盒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分光耦合器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.光分配箱ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中继光分配箱ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.尾缆ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ONUCBATEOCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.备用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.地址信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.拾取光缆ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除节点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.光纤拓朴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文字标注ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑节点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.节点上移ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.节点下移ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.展开节点ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.收缩节点ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.节点复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.NewPath = new System.Windows.Forms.Button();
            this.OpenLayer = new System.Windows.Forms.Button();
            this.UnLockLayer = new System.Windows.Forms.Button();
            this.LockLayer = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.CloseLayer = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView1.Location = new System.Drawing.Point(20, 12);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(810, 469);
            this.treeView1.TabIndex = 55;
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加入光链路设备ToolStripMenuItem,
            this.删除节点ToolStripMenuItem,
            this.光纤拓朴ToolStripMenuItem,
            this.文字标注ToolStripMenuItem,
            this.编辑节点ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 136);
            // 
            // 加入光链路设备ToolStripMenuItem
            // 
            this.加入光链路设备ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.光缆信息ToolStripMenuItem,
            this.光纤接头盒ToolStripMenuItem,
            this.分光耦合器ToolStripMenuItem,
            this.光分配箱ToolStripMenuItem,
            this.中继光分配箱ToolStripMenuItem,
            this.尾缆ToolStripMenuItem,
            this.ONUCBATEOCToolStripMenuItem,
            this.备用ToolStripMenuItem,
            this.地址信息ToolStripMenuItem,
            this.拾取光缆ToolStripMenuItem});
            this.加入光链路设备ToolStripMenuItem.Name = "加入光链路设备ToolStripMenuItem";
            this.加入光链路设备ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.加入光链路设备ToolStripMenuItem.Text = "加入光链路设备";
            // 
            // 光缆信息ToolStripMenuItem
            // 
            this.光缆信息ToolStripMenuItem.Name = "光缆信息ToolStripMenuItem";
            this.光缆信息ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.光缆信息ToolStripMenuItem.Text = "光缆信息";
            this.光缆信息ToolStripMenuItem.Click += new System.EventHandler(this.光缆信息ToolStripMenuItem_Click);
            // 
            // 光纤接头盒ToolStripMenuItem
            // 
            this.光纤接头盒ToolStripMenuItem.Name = "光纤接头盒ToolStripMenuItem";
            this.光纤接头盒ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.光纤接头盒ToolStripMenuItem.Text = "光缆熔接盒";
            this.光纤接头盒ToolStripMenuItem.Click += new System.EventHandler(this.光缆熔接盒ToolStripMenuItem_Click);
            // 
            // 分光耦合器ToolStripMenuItem
            // 
            this.分光耦合器ToolStripMenuItem.Name = "分光耦合器ToolStripMenuItem";
            this.分光耦合器ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.分光耦合器ToolStripMenuItem.Text = "分光/耦合器";
            this.分光耦合器ToolStripMenuItem.Click += new System.EventHandler(this.分光耦合器ToolStripMenuItem_Click);
            // 
            // 光分配箱ToolStripMenuItem
            // 
            this.光分配箱ToolStripMenuItem.Name = "光分配箱ToolStripMenuItem";
            this.光分配箱ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.光分配箱ToolStripMenuItem.Text = "光分配箱";
            this.光分配箱ToolStripMenuItem.Click += new System.EventHandler(this.光分配箱ToolStripMenuItem_Click);
            // 
            // 中继光分配箱ToolStripMenuItem
            // 
            this.中继光分配箱ToolStripMenuItem.Name = "中继光分配箱ToolStripMenuItem";
            this.中继光分配箱ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.中继光分配箱ToolStripMenuItem.Text = "中继光分配箱";
            this.中继光分配箱ToolStripMenuItem.Click += new System.EventHandler(this.中继光分配箱ToolStripMenuItem_Click);
            // 
            // 尾缆ToolStripMenuItem
            // 
            this.尾缆ToolStripMenuItem.Name = "尾缆ToolStripMenuItem";
            this.尾缆ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.尾缆ToolStripMenuItem.Text = "尾缆";
            this.尾缆ToolStripMenuItem.Click += new System.EventHandler(this.尾缆ToolStripMenuItem_Click);
            // 
            // ONUCBATEOCToolStripMenuItem
            // 
            this.ONUCBATEOCToolStripMenuItem.Name = "ONUCBATEOCToolStripMenuItem";
            this.ONUCBATEOCToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.ONUCBATEOCToolStripMenuItem.Text = "ONU/CBAT/EOC";
            this.ONUCBATEOCToolStripMenuItem.Click += new System.EventHandler(this.ONUCBATEOCToolStripMenuItem_Click);
            // 
            // 备用ToolStripMenuItem
            // 
            this.备用ToolStripMenuItem.Name = "备用ToolStripMenuItem";
            this.备用ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.备用ToolStripMenuItem.Text = "备用";
            this.备用ToolStripMenuItem.Click += new System.EventHandler(this.备用ToolStripMenuItem_Click);
            // 
            // 地址信息ToolStripMenuItem
            // 
            this.地址信息ToolStripMenuItem.Name = "地址信息ToolStripMenuItem";
            this.地址信息ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.地址信息ToolStripMenuItem.Text = "地址信息";
            this.地址信息ToolStripMenuItem.Click += new System.EventHandler(this.地址信息ToolStripMenuItem_Click_1);
            // 
            // 拾取光缆ToolStripMenuItem
            // 
            this.拾取光缆ToolStripMenuItem.Name = "拾取光缆ToolStripMenuItem";
            this.拾取光缆ToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.拾取光缆ToolStripMenuItem.Text = "拾取光缆";
            this.拾取光缆ToolStripMenuItem.Click += new System.EventHandler(this.拾取光缆ToolStripMenuItem_Click);
            // 
            // 删除节点ToolStripMenuItem
            // 
            this.删除节点ToolStripMenuItem.Name = "删除节点ToolStripMenuItem";
            this.删除节点ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.删除节点ToolStripMenuItem.Text = "删除节点";
            this.删除节点ToolStripMenuItem.Click += new System.EventHandler(this.删除节点ToolStripMenuItem_Click);
            // 
            // 光纤拓朴ToolStripMenuItem
            // 
            this.光纤拓朴ToolStripMenuItem.Name = "光纤拓朴ToolStripMenuItem";
            this.光纤拓朴ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.光纤拓朴ToolStripMenuItem.Text = "光纤拓扑图";
            this.光纤拓朴ToolStripMenuItem.Click += new System.EventHandler(this.光纤拓扑ToolStripMenuItem_Click);
            // 
            // 文字标注ToolStripMenuItem
            // 
            this.文字标注ToolStripMenuItem.Name = "文字标注ToolStripMenuItem";
            this.文字标注ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.文字标注ToolStripMenuItem.Text = "机房标识";
            this.文字标注ToolStripMenuItem.Click += new System.EventHandler(this.机房标注ToolStripMenuItem_Click);
            // 
            // 编辑节点ToolStripMenuItem
            // 
            this.编辑节点ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.节点上移ToolStripMenuItem1,
            this.节点下移ToolStripMenuItem1,
            this.展开节点ToolStripMenuItem1,
            this.收缩节点ToolStripMenuItem1,
            this.节点复制ToolStripMenuItem});
            this.编辑节点ToolStripMenuItem.Name = "编辑节点ToolStripMenuItem";
            this.编辑节点ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.编辑节点ToolStripMenuItem.Text = "编辑节点";
            // 
            // 节点上移ToolStripMenuItem1
            // 
            this.节点上移ToolStripMenuItem1.Name = "节点上移ToolStripMenuItem1";
            this.节点上移ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.节点上移ToolStripMenuItem1.Text = "节点上移";
            this.节点上移ToolStripMenuItem1.Click += new System.EventHandler(this.节点上移ToolStripMenuItem1_Click);
            // 
            // 节点下移ToolStripMenuItem1
            // 
            this.节点下移ToolStripMenuItem1.Name = "节点下移ToolStripMenuItem1";
            this.节点下移ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.节点下移ToolStripMenuItem1.Text = "节点下移";
            this.节点下移ToolStripMenuItem1.Click += new System.EventHandler(this.节点下移ToolStripMenuItem1_Click);
            // 
            // 展开节点ToolStripMenuItem1
            // 
            this.展开节点ToolStripMenuItem1.Name = "展开节点ToolStripMenuItem1";
            this.展开节点ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.展开节点ToolStripMenuItem1.Text = "展开节点";
            this.展开节点ToolStripMenuItem1.Click += new System.EventHandler(this.展开节点ToolStripMenuItem1_Click);
            // 
            // 收缩节点ToolStripMenuItem1
            // 
            this.收缩节点ToolStripMenuItem1.Name = "收缩节点ToolStripMenuItem1";
            this.收缩节点ToolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.收缩节点ToolStripMenuItem1.Text = "收缩节点";
            this.收缩节点ToolStripMenuItem1.Click += new System.EventHandler(this.收缩节点ToolStripMenuItem1_Click);
            // 
            // 节点复制ToolStripMenuItem
            // 
            this.节点复制ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem});
            this.节点复制ToolStripMenuItem.Name = "节点复制ToolStripMenuItem";
            this.节点复制ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.节点复制ToolStripMenuItem.Text = "节点复制";
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // NewPath
            // 
            this.NewPath.Location = new System.Drawing.Point(854, 61);
            this.NewPath.Name = "NewPath";
            this.NewPath.Size = new System.Drawing.Size(71, 23);
            this.NewPath.TabIndex = 63;
            this.NewPath.Text = "新建路径";
            this.NewPath.UseVisualStyleBackColor = true;
            this.NewPath.Click += new System.EventHandler(this.NewPath_Click);
            // 
            // OpenLayer
            // 
            this.OpenLayer.Location = new System.Drawing.Point(854, 263);
            this.OpenLayer.Name = "OpenLayer";
            this.OpenLayer.Size = new System.Drawing.Size(73, 23);
            this.OpenLayer.TabIndex = 61;
            this.OpenLayer.Text = "打开图层";
            this.OpenLayer.UseVisualStyleBackColor = true;
            this.OpenLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // UnLockLayer
            // 
            this.UnLockLayer.Location = new System.Drawing.Point(854, 321);
            this.UnLockLayer.Name = "UnLockLayer";
            this.UnLockLayer.Size = new System.Drawing.Size(73, 23);
            this.UnLockLayer.TabIndex = 62;
            this.UnLockLayer.Text = "图层开锁";
            this.UnLockLayer.UseVisualStyleBackColor = true;
            this.UnLockLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // LockLayer
            // 
            this.LockLayer.Location = new System.Drawing.Point(854, 291);
            this.LockLayer.Name = "LockLayer";
            this.LockLayer.Size = new System.Drawing.Size(73, 23);
            this.LockLayer.TabIndex = 60;
            this.LockLayer.Text = "图层加锁";
            this.LockLayer.UseVisualStyleBackColor = true;
            this.LockLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // CloseLayer
            // 
            this.CloseLayer.Location = new System.Drawing.Point(854, 234);
            this.CloseLayer.Name = "CloseLayer";
            this.CloseLayer.Size = new System.Drawing.Size(73, 23);
            this.CloseLayer.TabIndex = 59;
            this.CloseLayer.Text = "关闭图层";
            this.CloseLayer.UseVisualStyleBackColor = true;
            this.CloseLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(854, 205);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(73, 23);
            this.button4.TabIndex = 58;
            this.button4.Text = "隐藏窗口";
            this.button4.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(852, 119);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(73, 23);
            this.button2.TabIndex = 56;
            this.button2.Text = "存储路径";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.SavePathFile_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(852, 90);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(73, 23);
            this.button3.TabIndex = 57;
            this.button3.Text = "打开路径";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.OpenPathFile_Click);
            // 
            // OpticalTopology
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 492);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.NewPath);
            this.Controls.Add(this.OpenLayer);
            this.Controls.Add(this.UnLockLayer);
            this.Controls.Add(this.LockLayer);
            this.Controls.Add(this.CloseLayer);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpticalTopology";
            this.Text = "光纤拓扑图";
            this.Load += new System.EventHandler(this.OpticalTopology_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
