/*
 * Edits a tree of fibre-cable templates in a Windows Forms dialog and draws it into the active
 * AutoCAD drawing as a fibre allocation diagram. Template menus add child nodes whose text encodes
 * bundle and fibre counts, the two info dialogs append colon-separated labels, and drag, move,
 * copy and paste rearrange the tree, which is loaded from and saved to XML through TreeExXMLCls.
 * Drawing runs in a fixed order: the user picks a base point, foreachTree stores a Line_ConFig
 * with parent and depth in every node's Tag, then DrawLine walks the tree again. DrawLine turns
 * each node's text into coloured fibre lines, bundle ellipses and labels, and writes each cable's
 * starting offset back into its Tag for its children. Separate handlers draw numbered arrows for
 * the first top-level node's children and switch every layer on, off, locked or unlocked.
 */
namespace CAD
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Autodesk.AutoCAD.DatabaseServices;
    using Autodesk.AutoCAD.Geometry;
    using DNA;
    using Autodesk.AutoCAD.ApplicationServices;
    using System.Xml;
    using Autodesk.AutoCAD.EditorInput;
    using Autodesk.AutoCAD.Runtime;
    using Autodesk.AutoCAD.Colors;
    /// <summary>
    /// The node text is the data model: DrawLine and 机房标注 parse it at draw time, so every way of
    /// changing it (menus, in-place label edit, XML load) must leave text in the forms the parsers
    /// expect, such as F144(12×12), N3 or ONUORX, optionally followed by colon-separated labels.
    /// </summary>
    public class OpticalGraph : Exampe_Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button OpenLayer;
        private System.Windows.Forms.Button UnLockLayer;
        private System.Windows.Forms.Button LockLayer;
        private System.Windows.Forms.Button CloseLayer;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem 文字标注ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除模板ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 加入光纤模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 配纤图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑节点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 节点上移ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 节点下移ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 展开节点ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 收缩节点ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 节点复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button NewPath;
        private System.Windows.Forms.ToolStripMenuItem 标准模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem 地址信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem 光纤信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oNUORXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 手动模板ToolStripMenuItem;
        /// <summary>
        /// Top node of the tree, with the text Root; its children are the top-level cables. NewPath
        /// replaces it with a fresh node, while OpenPathFile does not update this field.
        /// </summary>
        private TreeNode NodeBase;
        /// <summary>
        /// 节点复制时保存的节点副本。
        /// </summary>
        private TreeNode CopyNode;
        private Result_struct rs;
        private Point3d Pi;
        /// <summary>
        /// Base point picked by 配纤图; DrawLine places everything relative to BPi, X to the right by
        /// depth and Y downward by the running offset Py.
        /// </summary>
        private Point3d BPi;
        private Database db = HostApplicationServices.WorkingDatabase;
        /// <summary>
        /// Display names for the fibre colours, one per entry of ColorIndex and in the same order;
        /// the drawing code reads only ColorIndex.
        /// </summary>
        private string[] ColorArrray = new string[]{"1-蓝", "2-橙", "3-绿", "4-棕", "5-灰", "6-白", "7-红", "8-黑", "9-黄", "10-紫",
            "11-粉红", "12-海蓝"};
        /// <summary>
        /// ACI colour for fibre k+1 within a bundle, paired by position with ColorArrray. It has 12
        /// entries, so a bundle may hold at most 12 fibres; the value 7 at position 6 also makes
        /// that fibre dashed in CreateLine.
        /// </summary>
        private int[] ColorIndex = new int[]{5,30,3,26,252,7,1,0,2,204,6,4};
        public OpticalGraph()
        {
            // InitializeComponent must run first so treeView1 exists before the Root node is
            // added. The text Root matters: GetParentNode and DrawLine treat nodes with that text
            // specially.
            InitializeComponent();
            rs.Result_ok = false;
            rs.Type = "";
            NodeBase = new TreeNode("Root");
            this.treeView1.Nodes.Add(NodeBase);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// All 20 standard-template items share OptiaclToolStripMenuItem_Click and the four layer
        /// buttons share Layer_Click, so those handlers work from the sender; the template texts
        /// here are exactly what ends up in the tree.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OpenLayer = new System.Windows.Forms.Button();
            this.UnLockLayer = new System.Windows.Forms.Button();
            this.LockLayer = new System.Windows.Forms.Button();
            this.CloseLayer = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.文字标注ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.加入光纤模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标准模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
            this.oNUORXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手动模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.地址信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.光纤信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.配纤图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑节点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.节点上移ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.节点下移ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.展开节点ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.收缩节点ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.节点复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button3 = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.NewPath = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OpenLayer
            // 
            this.OpenLayer.Location = new System.Drawing.Point(847, 263);
            this.OpenLayer.Name = "OpenLayer";
            this.OpenLayer.Size = new System.Drawing.Size(73, 23);
            this.OpenLayer.TabIndex = 50;
            this.OpenLayer.Text = "打开图层";
            this.OpenLayer.UseVisualStyleBackColor = true;
            this.OpenLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // UnLockLayer
            // 
            this.UnLockLayer.Location = new System.Drawing.Point(847, 321);
            this.UnLockLayer.Name = "UnLockLayer";
            this.UnLockLayer.Size = new System.Drawing.Size(73, 23);
            this.UnLockLayer.TabIndex = 51;
            this.UnLockLayer.Text = "图层开锁";
            this.UnLockLayer.UseVisualStyleBackColor = true;
            this.UnLockLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // LockLayer
            // 
            this.LockLayer.Location = new System.Drawing.Point(847, 291);
            this.LockLayer.Name = "LockLayer";
            this.LockLayer.Size = new System.Drawing.Size(73, 23);
            this.LockLayer.TabIndex = 49;
            this.LockLayer.Text = "图层加锁";
            this.LockLayer.UseVisualStyleBackColor = true;
            this.LockLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // CloseLayer
            // 
            this.CloseLayer.Location = new System.Drawing.Point(847, 234);
            this.CloseLayer.Name = "CloseLayer";
            this.CloseLayer.Size = new System.Drawing.Size(73, 23);
            this.CloseLayer.TabIndex = 48;
            this.CloseLayer.Text = "关闭图层";
            this.CloseLayer.UseVisualStyleBackColor = true;
            this.CloseLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(847, 205);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(73, 23);
            this.button4.TabIndex = 41;
            this.button4.Text = "隐藏窗口";
            this.button4.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(845, 119);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(73, 23);
            this.button2.TabIndex = 29;
            this.button2.Text = "存储路径";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.SavePathFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // 文字标注ToolStripMenuItem
            // 
            this.文字标注ToolStripMenuItem.Name = "文字标注ToolStripMenuItem";
            this.文字标注ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.文字标注ToolStripMenuItem.Text = "机房标识";
            this.文字标注ToolStripMenuItem.Click += new System.EventHandler(this.机房标注ToolStripMenuItem_Click);
            // 
            // 删除模板ToolStripMenuItem
            // 
            this.删除模板ToolStripMenuItem.Name = "删除模板ToolStripMenuItem";
            this.删除模板ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除模板ToolStripMenuItem.Text = "删除模板";
            this.删除模板ToolStripMenuItem.Click += new System.EventHandler(this.删除模板ToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加入光纤模板ToolStripMenuItem,
            this.删除模板ToolStripMenuItem,
            this.配纤图ToolStripMenuItem,
            this.文字标注ToolStripMenuItem,
            this.编辑节点ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 114);
            // 
            // 加入光纤模板ToolStripMenuItem
            // 
            this.加入光纤模板ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准模板ToolStripMenuItem,
            this.手动模板ToolStripMenuItem,
            this.地址信息ToolStripMenuItem,
            this.光纤信息ToolStripMenuItem});
            this.加入光纤模板ToolStripMenuItem.Name = "加入光纤模板ToolStripMenuItem";
            this.加入光纤模板ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.加入光纤模板ToolStripMenuItem.Text = "加入光纤模板";
            // 
            // 标准模板ToolStripMenuItem
            // 
            this.标准模板ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem16,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem13,
            this.toolStripMenuItem17,
            this.toolStripMenuItem19,
            this.toolStripMenuItem20,
            this.toolStripMenuItem18,
            this.oNUORXToolStripMenuItem});
            this.标准模板ToolStripMenuItem.Name = "标准模板ToolStripMenuItem";
            this.标准模板ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.标准模板ToolStripMenuItem.Text = "标准模板";
            // 
            // 手动模板ToolStripMenuItem
            // 
            this.手动模板ToolStripMenuItem.Name = "手动模板ToolStripMenuItem";
            this.手动模板ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.手动模板ToolStripMenuItem.Text = "手动模板";
            this.手动模板ToolStripMenuItem.Click += new System.EventHandler(this.手动模板ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem2.Text = "144(12×12)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem3.Text = "96(8×12)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem4.Text = "72(6×12)";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem5.Text = "48(4×12)";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem6.Text = "36(6×6)";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem16.Text = "36(3×12)";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem7.Text = "24(6×4)";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem8.Text = "24(2×12)";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem9.Text = "16(4×4)";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem10.Text = "16(2×8)";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem11.Text = "12(3×4)";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem12.Text = "12(2×6)";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem14.Text = "12(1×12)";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem15.Text = "8(2×4)";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem13.Text = "8(1×8)";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem17.Text = "4(1×4)";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem19.Text = "0(0×0)";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem20.Text = "0(0×0,0×0)";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem18.Text = "N";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // oNUORXToolStripMenuItem
            // 
            this.oNUORXToolStripMenuItem.Name = "oNUORXToolStripMenuItem";
            this.oNUORXToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.oNUORXToolStripMenuItem.Text = "ONUORX";
            this.oNUORXToolStripMenuItem.Click += new System.EventHandler(this.OptiaclToolStripMenuItem_Click);
            // 
            // 地址信息ToolStripMenuItem
            // 
            this.地址信息ToolStripMenuItem.Name = "地址信息ToolStripMenuItem";
            this.地址信息ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.地址信息ToolStripMenuItem.Text = "地址信息";
            this.地址信息ToolStripMenuItem.Click += new System.EventHandler(this.地址信息ToolStripMenuItem_Click);
            // 
            // 光纤信息ToolStripMenuItem
            // 
            this.光纤信息ToolStripMenuItem.Name = "光纤信息ToolStripMenuItem";
            this.光纤信息ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.光纤信息ToolStripMenuItem.Text = "光纤信息";
            this.光纤信息ToolStripMenuItem.Click += new System.EventHandler(this.光纤信息ToolStripMenuItem_Click);
            // 
            // 配纤图ToolStripMenuItem
            // 
            this.配纤图ToolStripMenuItem.Name = "配纤图ToolStripMenuItem";
            this.配纤图ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.配纤图ToolStripMenuItem.Text = "配纤图";
            this.配纤图ToolStripMenuItem.Click += new System.EventHandler(this.配纤图ToolStripMenuItem_Click);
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
            this.编辑节点ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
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
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(845, 90);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(73, 23);
            this.button3.TabIndex = 30;
            this.button3.Text = "打开路径";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.OpenPathFile_Click);
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView1.Location = new System.Drawing.Point(13, 12);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(810, 469);
            this.treeView1.TabIndex = 28;
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            // 
            // NewPath
            // 
            this.NewPath.Location = new System.Drawing.Point(847, 61);
            this.NewPath.Name = "NewPath";
            this.NewPath.Size = new System.Drawing.Size(71, 23);
            this.NewPath.TabIndex = 54;
            this.NewPath.Text = "新建路径";
            this.NewPath.UseVisualStyleBackColor = true;
            this.NewPath.Click += new System.EventHandler(this.NewPath_Click);
            // 
            // OpticalGraph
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
            this.Name = "OpticalGraph";
            this.Text = "光缆配纤辅助制图";
            this.Load += new System.EventHandler(this.OpticalGraph_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private void OpticalGraph_Load(object sender, EventArgs e)
        {
            // LabelEdit lets the user rename nodes in place, which changes the very text that
            // DrawLine and 机房标注 parse later.
            treeView1.LabelEdit = true;
            treeView1.ExpandAll();
        }
        /// <summary>
        /// Per-node drawing state kept in TreeNode.Tag. Only ParentNode and Level (set by
        /// foreachTree) and BInstPotint (set by DrawLine, X absolute, Y as a downward offset from
        /// the base point) are assigned in this class. Being a struct, a value read from Tag is a
        /// copy and must be stored back for a change to stick.
        /// </summary>
        public struct Line_ConFig
        {
            public TreeNode ParentNode;
            public Point3d BInstPotint;
            public Point3d EInstPotint;
            public bool DrawFlag;
            public string TagName;
            public List<TreeNode> SubNode;
            public int Level;
        }
        #region 处理树节点，产生画图的链表；
        /// <summary>
        /// Pre-order walk: each node is tagged before its children are visited, which GetNodeLevel
        /// relies on because it reads the parent's Tag. Every pass replaces the Tag with a fresh
        /// Line_ConFig, so BInstPotint from an earlier drawing is reset to the origin. The result
        /// of NodeTextSplit is not kept.
        /// </summary>
        private void foreachTree(TreeNodeCollection nodes)
        {
            Line_ConFig config;
            foreach (TreeNode node in nodes)
            {
                NodeTextSplit(node);
                config = new Line_ConFig();
                config.ParentNode = GetParentNode(node);
                config.Level = GetNodeLevel(node);
                node.Tag = config;
                foreachTree(node.Nodes);
            }
        }
        /// <summary>
        /// Returns null for a node whose text is Root; otherwise its Parent, which is itself null
        /// for a top-level node.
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
        /// Reads the parent's Level from Tag, so the parent must already have been tagged; "Root",
        /// and the top node under any name, is level 0.
        /// </summary>
        private int GetNodeLevel(TreeNode Node)
        {
            int L = 0;
            TreeNode PNode = GetParentNode(Node);
            if (PNode != null)
            {
                // Root is 0, a cable under it 1, a cable under that 2; DrawLine multiplies this by
                // 22 for the indent.
                L = ((Line_ConFig)PNode.Tag).Level + 1;
            }
            return L;
        }
        #endregion
        #region 画线
        /// <summary>
        /// 递归画图函数，
        /// </summary>
        /// <param name="nodes"></param>
        private void DrawLine(TreeNodeCollection nodes)
        {
            // For each node in nodes, its children are drawn in order down a column starting at
            // the node's stored offset, then the call recurses one level deeper. Py is the running
            // downward offset from BPi.Y; h = 22 is both the indent per level and the fibre line
            // length, th = 1.8 the vertical step per fibre.
            Line_ConFig config;
            List<Point2d> P2ds = new List<Point2d>();
            string[] Splits,ProtclSplits,txtSplits;
            int t, i1, i0;
            double col=0;
            double L = 0;
            double row = 0;
            double h = 22;
            double th = 1.8;
            double YL = 0;
            double Py = 0,Py1=0,Py2=0;
            foreach (TreeNode Node in nodes)
            {
                // Root's Tag holds the default origin, so top-level cables start at offset 0. A
                // cable drawn earlier stored its starting offset here, so its children line up
                // with its first fibre; N and ONUORX nodes never store one, so their children
                // start at offset 0.
                Point3d Ins = ((Line_ConFig)Node.Tag).BInstPotint;
                Py = Ins.Y;
                foreach (TreeNode SuNode in Node.Nodes)
                {
                    if (!SuNode.Text.Equals("Root"))
                    {
                        // A child whose text starts with "N" is a spacer, not a cable: its digits
                        // after the N give how many fibre rows of blank space to skip (each th =
                        // 1.8 high), so "N3" pushes the next cable down 5.4. The bare "N" template
                        // from the menu has no digits and skips one row.
                        if (!(SuNode.Text.Substring(0, 1).Equals("N")))
                        {
                            config = (Line_ConFig)SuNode.Tag;
                            // Indent by depth: a level-1 cable starts 22 to the right of the base
                            // point, level 2 at 44.
                            L = config.Level * h;
                            // Splits[0] is the template; Splits[1] and Splits[2] are the labels
                            // appended by the two info dialogs, in the order they were added.
                            Splits = SuNode.Text.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                            if (!Splits[0].Equals("ONUORX"))
                            {
                                // Takes the text inside the parentheses, e.g. F144(12×12) gives
                                // 12×12. A comma separates several groups, as in 0×0,0×0, and the
                                // bundle number t keeps counting across groups.
                                i0 = Splits[0].IndexOf("(") + 1;
                                i1 = Splits[0].IndexOf(")");
                                Splits[0] = Splits[0].Substring(i0, i1 - i0);
                                ProtclSplits = Splits[0].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                                // t numbers bundles from 1, YL totals this cable's height, and Py2
                                // remembers the offset where the cable starts.
                                t = 1;
                                YL = 0;
                                Py2 = Py;
                                for (int i = 0; i < ProtclSplits.Length; i++)
                                {
                                    // The separator is the multiplication sign '×', not the letter
                                    // x, and it must match the menu texts exactly or txtSplits has
                                    // one element and txtSplits[1] throws.
                                    txtSplits = ProtclSplits[i].Split(new char[] { '×' }, StringSplitOptions.RemoveEmptyEntries);
                                    // The first number is the bundle count, the second the fibres
                                    // per bundle: 24(6×4) draws 6 bundles of 4 lines, each line
                                    // coloured by its position k and labelled 1 to 4, giving 24
                                    // rows and a YL of 43.2.
                                    col =Double.Parse(txtSplits[0]);
                                    row=Double.Parse(txtSplits[1]);
                                    for (int j = 0; j < col; j++)
                                    {
                                        Py1 = Py;
                                        for (int k = 0; k < row; k++)
                                        {
                                            P2ds.Clear();
                                            P2ds.Add(new Point2d(BPi.X + L, BPi.Y - Py));
                                            P2ds.Add(new Point2d(BPi.X + L + h, BPi.Y - Py));
                                            CreateLine(P2ds, ColorIndex[k], 0.06);
                                            _DrawText((k + 1).ToString(), new Point3d(BPi.X + L + 2, BPi.Y - Py, 0), "0", 7, AttachmentPoint.MiddleLeft, 0.8, "Standard");
                                            Py = Py + th; YL = YL + th;
                                        }
                                        // The bundle ellipse spans from the bundle's first line
                                        // down (row-1)*th; the ratio 1/row keeps the minor axis near
                                        // a constant width, e.g. row=12 gives radius ratio 0.083 on a
                                        // 19.8 major axis.
                                        CreateEllise(BPi.X + L + h / 2, BPi.Y - Py1, (row - 1) * th, 1 / row);
                                        _DrawText(t.ToString(), new Point3d(BPi.X + L + h / 2, BPi.Y - Py1 - (row - 1) * th / 2, 0), "0", 7, AttachmentPoint.MiddleCenter, 1, "Standard");
                                        t++;
                                    }
                                }
                                // Stores the cable's starting offset for its children, read back
                                // at the top of the outer loop; writing config back to Tag is
                                // needed because it is a struct copy.
                                config.BInstPotint = new Point3d(BPi.X + L + h / 2, Py2, 0);
                                SuNode.Tag = config;
                                P2ds.Clear();
                                // Vertical spine along the right end from the first fibre to the
                                // last, length YL - th; for 144 fibres YL is 259.2 and the spine
                                // 257.4.
                                P2ds.Add(new Point2d(BPi.X + L + h, BPi.Y - Py2));
                                P2ds.Add(new Point2d(BPi.X+L + h, BPi.Y-Py2-(YL-th)));
                                CreateSplitLine(P2ds, 7, 0.25);
                                // A first label goes above the right end, a second above the
                                // middle; any further colon parts are not drawn.
                                if (Splits.Length > 1)
                                {
                                  _DrawText(Splits[1], new Point3d(BPi.X + L +h, BPi.Y - Py2 + 0.8, 0), "0", 7, AttachmentPoint.MiddleCenter, 1, "Standard");
                                }
                                if(Splits.Length>2)
                                {
                                    _DrawText(Splits[2], new Point3d(BPi.X + L + h/2, BPi.Y - Py2 + 0.8, 0), "0", 7, AttachmentPoint.MiddleCenter, 1, "Standard");
                                }
                                // t ends one past the bundle count, so this holds for two or more
                                // bundles. The outer ellipse spans the whole cable, and the ratio
                                // 4/YL keeps its minor radius near 2: for 144 fibres, major radius
                                // 128.7 × 4/259.2 ≈ 2.0.
                                if (t > 2)
                                {
                                    CreateEllise(BPi.X + L + h / 2, BPi.Y - Py2, YL - th, 4 / YL);
                                }
                            }
                            else
                            {
                                // An ONUORX node is drawn as a block reference at the current
                                // offset instead of lines; Py is not advanced, so the next cable
                                // starts at the same height.
                                if (Splits.Length >= 1)
                                {
                                    Tools.InsertBlockReference("GD-13-配纤", Splits[0], new Point3d(BPi.X + L, BPi.Y - Py, 0), new Scale3d(1, 1, 1), 0);
                                }
                                if (Splits.Length > 1)
                                {
                                    // The label sits 11.5 to the right of the block, with the text
                                    // 编号 one fibre row below it.
                                    _DrawText(Splits[1], new Point3d(BPi.X + L + 11.5, BPi.Y - Py, 0), "0", 7, AttachmentPoint.MiddleLeft, 1, "Standard");
                                    _DrawText("编号", new Point3d(BPi.X + L + 11.5, BPi.Y - Py-th, 0), "0", 7, AttachmentPoint.MiddleLeft, 1, "Standard");
                                }
                            }
                        }
                        else
                        {
                            row = SuNode.Text.Length > 1 ? Int16.Parse(SuNode.Text.Substring(1)) : 1;
                            Py = Py +row * th;
                        }
                    }
                    else
                    {
                        // A nested node with the text Root is not parsed as a cable; DrawLine is
                        // called on its child collection instead.
                        DrawLine(SuNode.Nodes);
                    }
                }
                // Recurse one level: each child now acts as Node, and its stored offset positions
                // its own children.
                DrawLine(Node.Nodes);
            }
        }
        private void CreateLine(List<Point2d> P2ds, int colorIndex, double LineWidth)
        {
            Autodesk.AutoCAD.DatabaseServices.Polyline Line = new Autodesk.AutoCAD.DatabaseServices.Polyline();
            // Colour 7 is drawn dashed with linetype scale 0.3; with the fibre colour table this
            // is the sixth fibre of each bundle. Every other colour keeps the default linetype.
            if (colorIndex == 7)
            {
                Line.ColorIndex = 7;
                Line.LinetypeId = GetLinetype("DASHED");
                Line.LinetypeScale = 0.3;
            }
            else
                Line.ColorIndex = colorIndex;
            int i;
            for (i = 0; i < P2ds.Count; i++)
            {
                // The same start and end width on every vertex gives a uniform width, and a zero
                // bulge keeps each segment straight.
                Line.AddVertexAt(i, P2ds[i], 0, LineWidth, LineWidth);
            }
            DNA.Tools.AddEntities(new Autodesk.AutoCAD.DatabaseServices.Entity[] { Line });

        }
        /// <summary>
        /// Same as CreateLine but always solid, whatever the colour; DrawLine uses it for the
        /// 0.25-wide cable spine.
        /// </summary>
        private void CreateSplitLine(List<Point2d> P2ds, int colorIndex, double LineWidth)
        {
            Autodesk.AutoCAD.DatabaseServices.Polyline Line = new Autodesk.AutoCAD.DatabaseServices.Polyline();
            Line.ColorIndex = colorIndex;
            int i;
            for (i = 0; i < P2ds.Count; i++)
            {
                Line.AddVertexAt(i, P2ds[i], 0, LineWidth, LineWidth);
            }
            DNA.Tools.AddEntities(new Autodesk.AutoCAD.DatabaseServices.Entity[] { Line });
        }
        /// <summary>
        /// Py here is an absolute Y. The centre is L/2 below it and the major axis is vertical with
        /// half-length L/2, so the ellipse spans from Py down to Py - L; r is the minor-to-major
        /// ratio, and the 0 to 2π range closes it.
        /// </summary>
        private void CreateEllise(double X, double Py, double L, double r)
        {
            Autodesk.AutoCAD.Geometry.Vector3d vector = new Autodesk.AutoCAD.Geometry.Vector3d(0, 0, 1);
            Point3d Instp = new Point3d(X, Py - L / 2, 0);
            Vector3d MajorAxis = new Vector3d(0, L / 2, 0);
            Autodesk.AutoCAD.DatabaseServices.Ellipse ellise = new Autodesk.AutoCAD.DatabaseServices.Ellipse(Instp, vector,MajorAxis, r, 0, Math.PI * 2);
            Tools.AddEntities(new Entity[] { ellise});
        }

        /// <summary>
        /// Adds one MText entity; a missing text style falls back through GetTextStyle. Every
        /// caller here passes layer 0, colour 7 and style Standard.
        /// </summary>
        private void _DrawText(string Text, Point3d p, string layer, int ColorIndex,AttachmentPoint ap, double TextHeight, string TextStyleName)
        {
            MText myText1 = new MText();
            
            myText1.Contents = Text;
            myText1.Location = p;
            myText1.Layer = layer;
            myText1.ColorIndex = ColorIndex;
            myText1.TextStyleId = GetTextStyle(TextStyleName);
            myText1.Attachment = ap;
            myText1.TextHeight = TextHeight;
            Tools.AddEntities(new Entity[] { myText1 });
        }
        /// <summary>
        /// Makes sure a layer with the given name exists; a new layer gets ACI colour 2, while an
        /// existing one is left unchanged. On any exception the message Error is written and the
        /// transaction is disposed without commit, which discards its changes.
        /// </summary>
        private void CreateLayer(string layerName)
        {
            Database localDb = HostApplicationServices.WorkingDatabase;
            Transaction ts = localDb.TransactionManager.StartTransaction();
            try
            {
                LayerTable Lt = (LayerTable)ts.GetObject(localDb.LayerTableId, OpenMode.ForWrite);
                if (Lt.Has(layerName))
                {
                    ObjectId LtR = Lt[layerName];
                }
                else
                {
                    LayerTableRecord Ltr = new LayerTableRecord();
                    Ltr.Name = layerName;
                    Ltr.Color = Autodesk.AutoCAD.Colors.Color.FromColorIndex(ColorMethod.ByAci, 2);
                    Lt.Add(Ltr);
                    ts.AddNewlyCreatedDBObject(Ltr, true);
                }
                ts.Commit();
            }
            catch
            {
                Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("Error ");
            }
            finally
            {
                ts.Dispose();
            }
        }
        #endregion
        #region 工具
        /// <summary>
        /// 解析node的Text
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private string[] NodeTextSplit(TreeNode node)
        {
            string str = node.Text;
            string[] result;
            // Empty parts are dropped, so a:b::c gives three parts.
            result = str.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            return result;
        }
        #endregion
        #region 节点编辑
        /// <summary>
        /// 上移节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NodeUpMove_Click(object sender, EventArgs e)
        {
            // Moves by cloning the selected node with its subtree, inserting the clone before the
            // previous sibling, then removing the original. Siblings A, B, C with C selected:
            // inserting at 1 gives A, C', B, C, and removing C leaves A, C', B. The first sibling
            // has no PrevNode and stays put.
            TreeNode SNode = treeView1.SelectedNode;
            TreeNode PNode = SNode.PrevNode;
            if (PNode != null)
            {
                TreeNode NNode = (TreeNode)SNode.Clone();
                if (SNode.Parent == null)
                {
                    treeView1.Nodes.Insert(PNode.Index, NNode);
                }
                else
                {
                    SNode.Parent.Nodes.Insert(PNode.Index, NNode);
                }
                SNode.Remove();
                treeView1.SelectedNode = NNode;
            }
        }
        /// <summary>
        /// 下移节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NodeDownMove_Click(object sender, EventArgs e)
        {
            // Siblings A, B, C with A selected: B has index 1, so the clone goes in at 2 (A, B,
            // A', C) and removing A leaves B, A', C. Inserting before removing keeps PNode.Index
            // valid; the last sibling has no NextNode and stays put.
            TreeNode SNode = treeView1.SelectedNode;
            TreeNode PNode = SNode.NextNode;
            if (PNode != null)
            {
                TreeNode NNode = (TreeNode)SNode.Clone();
                if (SNode.Parent == null)
                {
                    treeView1.Nodes.Insert(PNode.Index + 1, NNode);
                }
                else
                {
                    SNode.Parent.Nodes.Insert(PNode.Index + 1, NNode);
                }
                SNode.Remove();
                treeView1.SelectedNode = NNode;
            }
        }
        #endregion
        #region 获取文字风格对象。如果不存在，默认返回当前默认存储
        /// <summary>
        /// Only reads the table, so the transaction is disposed without commit. A missing style
        /// falls back to the entry named Bylayer.
        /// </summary>
        private ObjectId GetTextStyle(string TextStyleName)
        {
            ObjectId targetStyle = ObjectId.Null;
            Database db = HostApplicationServices.WorkingDatabase;
            Transaction ts = db.TransactionManager.StartTransaction();
            using (ts)
            {
                TextStyleTable TSTable = (TextStyleTable)(ts.GetObject(db.TextStyleTableId,
                    OpenMode.ForRead));
                if (TSTable.Has(TextStyleName))
                {
                    targetStyle = TSTable[TextStyleName];
                }
                else
                {
                    targetStyle = TSTable["Bylayer"];
                }
            }
            return targetStyle;
        }
        /// <summary>
        /// 获取线型对象，如果不存在，默认返回当前默认线型
        /// </summary>
        /// <param name="LinetypeName"></param>
        /// <returns></returns>
        private ObjectId GetLinetype(string LinetypeName)
        {
            ObjectId targetStyle = ObjectId.Null;
            Database db = HostApplicationServices.WorkingDatabase;
            Transaction ts = db.TransactionManager.StartTransaction();
            using (ts)
            {
                LinetypeTable LCTable = (LinetypeTable)(ts.GetObject(db.LinetypeTableId,
                    OpenMode.ForRead));
                if (LCTable.Has(LinetypeName))
                {
                    targetStyle = LCTable[LinetypeName];

                }
                else
                {
                    targetStyle = LCTable["Bylayer"];
                }
            }
            return targetStyle;

        }
        #endregion


        private void 配纤图ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // GetPoint returns null when the pick is cancelled, and then nothing is drawn.
            Point3d? picked = Tools.Editor.GetPoint("\n获取插入点");
            if (picked == null)
            {
                return;
            }
            // Both points are set from the pick; DrawLine reads BPi.
            Pi = picked.Value;
            BPi = Pi;
            // Order matters: foreachTree must tag every node before DrawLine casts Tag to
            // Line_ConFig and reads Level, otherwise a node added since the last drawing would
            // have no Tag.
            foreachTree(treeView1.Nodes);
            DrawLine(treeView1.Nodes);
        }

        private void 手动模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog's result text is added unchanged as a child of the selected node, without
            // the F prefix the standard menu adds, so it must already be in a form DrawLine can
            // parse.
            OpticalType f = new OpticalType();
            if (f.ShowDialog() == DialogResult.OK)
            {
                TreeNode Node = new TreeNode(f.Result);
                TreeNode SNode = treeView1.SelectedNode;
                SNode.Nodes.Add(Node);
                treeView1.ExpandAll();
            }
            f.Dispose();
        }

        private void OptiaclToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's own text is the template, e.g. 144(12×12) becomes F144(12×12).
            // ONUORX and N stay as they are because DrawLine recognises them by that text; the F
            // is the leading character that 机房标注 skips before reading the fibre count.
            string str = ((ToolStripMenuItem)sender).Text;
            if (!str.Equals("ONUORX") && !str.Equals("N"))
            {
                str = "F" + str;
            }
            TreeNode Node = new TreeNode(str);
            TreeNode SNode = treeView1.SelectedNode;
            SNode.Nodes.Add(Node);
            treeView1.ExpandAll();
        }

        #region 拖动节点
        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode Dragnode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
            // The event gives screen coordinates, which are converted to the tree's client
            // coordinates before hit-testing.
            Point Mpoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode targetnode = treeView1.GetNodeAt(Mpoint);
            // Dropping on empty space, on the dragged node itself or inside its own subtree moves
            // nothing.
            TreeNode inside = targetnode;
            while (inside != null && inside != Dragnode)
            {
                inside = inside.Parent;
            }
            if (targetnode == null || inside == Dragnode)
            {
                return;
            }
            // The clone carries the whole subtree and is inserted before the original is removed.
            TreeNode nnode = (TreeNode)Dragnode.Clone();
            // The dragged node is always appended as the last child of the node under the cursor.
            targetnode.Nodes.Insert(targetnode.Nodes.Count, nnode);
            this.treeView1.SelectedNode = nnode;
            targetnode.Expand();
            Dragnode.Remove();
            
        }

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            // Only a TreeNode payload is accepted, as a move; anything else shows the no-drop
            // cursor.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Starts the drag with the node itself as data, which DragEnter and DragDrop look
                // up by its type name.
                this.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }
        #endregion

        /// <summary>
        /// Same clone, insert and remove steps as NodeUpMove_Click; this is the handler wired to
        /// the 节点上移 menu item.
        /// </summary>
        private void 节点上移ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TreeNode SNode = treeView1.SelectedNode;
            TreeNode PNode = SNode.PrevNode;
            if (PNode != null)
            {
                TreeNode NNode = (TreeNode)SNode.Clone();
                if (SNode.Parent == null)
                {
                    treeView1.Nodes.Insert(PNode.Index, NNode);
                }
                else
                {
                    SNode.Parent.Nodes.Insert(PNode.Index, NNode);
                }
                SNode.Remove();
                treeView1.SelectedNode = NNode;
            }
        }

        /// <summary>
        /// Same steps as NodeDownMove_Click; this is the handler wired to the 节点下移 menu item.
        /// </summary>
        private void 节点下移ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TreeNode SNode = treeView1.SelectedNode;
            TreeNode PNode = SNode.NextNode;
            if (PNode != null)
            {
                TreeNode NNode = (TreeNode)SNode.Clone();
                if (SNode.Parent == null)
                {
                    treeView1.Nodes.Insert(PNode.Index + 1, NNode);
                }
                else
                {
                    SNode.Parent.Nodes.Insert(PNode.Index + 1, NNode);
                }
                SNode.Remove();
                treeView1.SelectedNode = NNode;
            }
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode SNode = treeView1.SelectedNode;
            if (SNode != null)
            {
                // Cloned at copy time, so later edits to the source node do not change what is
                // pasted.
                CopyNode = (TreeNode)SNode.Clone();
            }
        }

        /// <summary>
        /// 把复制的节点（含子节点）的副本加为选中节点的最后一个子节点。
        /// </summary>
        private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode SNode = treeView1.SelectedNode;
            if (SNode != null && CopyNode != null)
            {
                // Cloned again on every paste, so repeated pastes give independent nodes.
                SNode.Nodes.Add((TreeNode)CopyNode.Clone());
                SNode.Expand();
            }
        }

        private void 展开节点ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Expands the whole subtree, while the collapse item folds only the selected node.
            treeView1.SelectedNode.ExpandAll();
        }

        private void 收缩节点ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            treeView1.SelectedNode.Collapse();
        }

        private void 删除模板ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the selected node with all its children; the Root node can be removed this
            // way too.
            treeView1.SelectedNode.Remove();
        }

        private void NewPath_Click(object sender, EventArgs e)
        {
            // The tree is reset before the dialog opens, so cancelling still leaves an empty tree
            // holding only Root; confirming writes that tree to the chosen file.
            treeView1.Nodes.Clear();
            NodeBase = new TreeNode("Root");
            treeView1.Nodes.Add(NodeBase);
            saveFileDialog1.Filter = "XML文件|*.XML|所有文件|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                 TreeExXMLCls  Tx = new TreeExXMLCls();
                 Tx.TreeToXML(treeView1, saveFileDialog1.FileName);
            }
        }

        private void OpenPathFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "XML文件|*.XML|所有文件|*.*";
            // Index 1 preselects the XML entry of the filter.
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TreeExXMLCls  Tx = new TreeExXMLCls();
                Tx.XMLToTree(openFileDialog1.FileName, treeView1);
            }
        }

        private void SavePathFile_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "XML文件|*.XML|所有文件|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                 TreeExXMLCls  Tx = new TreeExXMLCls();
                 Tx.TreeToXML(treeView1, saveFileDialog1.FileName);
            }
        }
        private void LoadConfig()
        {
            XmlDocument doc = new XmlDocument();
            XmlDeclaration xmldecl;
            xmldecl = doc.CreateXmlDeclaration("1.0", "gb2312", null);
            doc.AppendChild(xmldecl);
            XmlElement root = doc.CreateElement("", "Employees", "");
            doc.AppendChild(root);
            for (int i = 1; i < 3; i++)
            {
                //找到Employees节点
                XmlNode nd = doc.SelectSingleNode("Employees");
                //添加子节点
                XmlElement OptImage = doc.CreateElement("Node");
                //加属性
                OptImage.SetAttribute("genre", "DouCube");
                OptImage.SetAttribute("ISBN", "2-3631-4");
                //加子子节点
                XmlElement title = doc.CreateElement("title");
                title.InnerText = "CS从入门到精通";
                OptImage.AppendChild(title);
                XmlElement author = doc.CreateElement("author");
                author.InnerText = "某作者";
                OptImage.AppendChild(author);
                XmlElement price = doc.CreateElement("price");
                price.InnerText = "58.3";
                OptImage.AppendChild(price);
                nd.AppendChild(OptImage);
            }
        }
        /// <summary>
        /// One handler for four buttons: sender identifies which one was clicked, and the change is
        /// applied to every layer in the table. On failure the message Error is written and the
        /// uncommitted transaction is discarded.
        /// </summary>
        private void Layer_Click(object sender, EventArgs e)
        {
            Database localDb = HostApplicationServices.WorkingDatabase;
            Transaction ts = localDb.TransactionManager.StartTransaction();
            try
            {
                LayerTable Lt = (LayerTable)ts.GetObject(localDb.LayerTableId, OpenMode.ForWrite);
                foreach (ObjectId LtObj in Lt)
                {
                    LayerTableRecord LtR = (LayerTableRecord)ts.GetObject(LtObj, OpenMode.ForWrite);
                    if (sender.Equals(this.CloseLayer)) { LtR.IsOff = true; }
                    if (sender.Equals(this.OpenLayer)) { LtR.IsOff = false; }
                    if (sender.Equals(this.LockLayer)) { LtR.IsLocked = true; }
                    if (sender.Equals(this.UnLockLayer)) { LtR.IsLocked = false; }
                }
                ts.Commit();
            }
            catch
            {
                Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("Error ");
            }
            finally
            {
                ts.Dispose();
            }
        }
        #region 设计信息输入
        private void 地址信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            if (node != null)
            {
                AddrDialog d = new AddrDialog();
                if (d.ShowDialog() == DialogResult.OK && !d.Result.Equals(""))
                {
                    // Each confirmed non-empty result adds one more colon part; DrawLine draws
                    // only the first two, so the order of the address and fibre entries decides
                    // where each appears. A result that itself contains a colon splits into
                    // further parts.
                    node.Text = node.Text + ":" + d.Result;

                }
                d.Dispose();
            }
        }
        #endregion
        

        private void 光纤信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeNode node = treeView1.SelectedNode;
            if (node != null)
            {
                AddrDialog d = new AddrDialog("芯米");
                if (d.ShowDialog() == DialogResult.OK && !d.Result.Equals(""))
                {
                    // Same appending as the address item, with a different dialog argument;
                    // repeated use keeps adding parts.
                    node.Text = node.Text + ":" + d.Result;

                }
                d.Dispose();
            }
        }
        private void 机房标注ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] res;
            // L is the running downward offset; h = 1.8 matches the fibre step th in DrawLine, so
            // the arrows line up with the fibres.
            double L = 0;
            double h = 1.8;
            int count;
            Point3d? picked = Tools.Editor.GetPoint("\n获取插入点");
            if (picked == null)
            {
                return;
            }
            Point3d Ins = picked.Value;
            for (int i = 0; i < treeView1.Nodes[0].Nodes.Count; i++)
            {
                string str= treeView1.Nodes[0].Nodes[i].Text;
                res=str.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                // "ONUORX" and "N" nodes have no "(" and no arrows; a spacer leaves its empty rows,
                // as in 配纤图, so the arrows stay level with the fibres.
                if (res[0].IndexOf("(") < 0)
                {
                    if (res[0].StartsWith("N"))
                    {
                        L = L + (res[0].Length > 1 ? int.Parse(res[0].Substring(1)) : 1) * h;
                    }
                    continue;
                }
                // From "F144(12×12):..." this takes the characters between the "F" and "(", giving
                // 144 arrows for that cable. Only the direct children of the first top-level node
                // are read.
                count = int.Parse(res[0].Substring(1, res[0].IndexOf("(")-1));
                for (int j = 0; j < count; j++)
                {
                    // One arrow block per fibre, with its number 2.5 to the left and
                    // right-aligned.
                    Tools.InsertBlockReference("0", "梭形箭头", new Point3d(Ins.X, Ins.Y - L - j * h, 0), new Scale3d(1, 1, 1), 0);
                    _DrawText((j + 1).ToString(), new Point3d(Ins.X-2.5, Ins.Y - L - j * h, 0), "0", 7, AttachmentPoint.MiddleRight, 1, "Standard");                }
                // After a cable the offset moves down by its fibre count, e.g. 48 fibres move it
                // 86.4.
                L = L + count * h;
            }
        }
    }
}
