namespace CAD
{
    partial class TopoLogy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.NewPath = new System.Windows.Forms.Button();
            this.OpenLayer = new System.Windows.Forms.Button();
            this.UnLockLayer = new System.Windows.Forms.Button();
            this.LockLayer = new System.Windows.Forms.Button();
            this.CloseLayer = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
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
            this.拓扑图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文字标注ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑节点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.节点上移ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.节点下移ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.展开节点ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.收缩节点ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.节点复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView1.Location = new System.Drawing.Point(12, 12);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(730, 448);
            this.treeView1.TabIndex = 29;
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            // 
            // NewPath
            // 
            this.NewPath.Location = new System.Drawing.Point(772, 16);
            this.NewPath.Name = "NewPath";
            this.NewPath.Size = new System.Drawing.Size(71, 23);
            this.NewPath.TabIndex = 62;
            this.NewPath.Text = "新建路径";
            this.NewPath.UseVisualStyleBackColor = true;
            this.NewPath.Click += new System.EventHandler(this.NewPath_Click);
            // 
            // OpenLayer
            // 
            this.OpenLayer.Location = new System.Drawing.Point(772, 218);
            this.OpenLayer.Name = "OpenLayer";
            this.OpenLayer.Size = new System.Drawing.Size(73, 23);
            this.OpenLayer.TabIndex = 60;
            this.OpenLayer.Text = "打开图层";
            this.OpenLayer.UseVisualStyleBackColor = true;
            // 
            // UnLockLayer
            // 
            this.UnLockLayer.Location = new System.Drawing.Point(772, 276);
            this.UnLockLayer.Name = "UnLockLayer";
            this.UnLockLayer.Size = new System.Drawing.Size(73, 23);
            this.UnLockLayer.TabIndex = 61;
            this.UnLockLayer.Text = "图层开锁";
            this.UnLockLayer.UseVisualStyleBackColor = true;
            // 
            // LockLayer
            // 
            this.LockLayer.Location = new System.Drawing.Point(772, 246);
            this.LockLayer.Name = "LockLayer";
            this.LockLayer.Size = new System.Drawing.Size(73, 23);
            this.LockLayer.TabIndex = 59;
            this.LockLayer.Text = "图层加锁";
            this.LockLayer.UseVisualStyleBackColor = true;
            // 
            // CloseLayer
            // 
            this.CloseLayer.Location = new System.Drawing.Point(772, 189);
            this.CloseLayer.Name = "CloseLayer";
            this.CloseLayer.Size = new System.Drawing.Size(73, 23);
            this.CloseLayer.TabIndex = 58;
            this.CloseLayer.Text = "关闭图层";
            this.CloseLayer.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(772, 160);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(73, 23);
            this.button4.TabIndex = 57;
            this.button4.Text = "隐藏窗口";
            this.button4.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(770, 74);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(73, 23);
            this.button2.TabIndex = 55;
            this.button2.Text = "存储路径";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.SavePathFile_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(770, 45);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(73, 23);
            this.button3.TabIndex = 56;
            this.button3.Text = "打开路径";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.OpenPathFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加入光纤模板ToolStripMenuItem,
            this.删除模板ToolStripMenuItem,
            this.文字标注ToolStripMenuItem,
            this.拓扑图ToolStripMenuItem,
            this.编辑节点ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 136);
            // 
            // 加入光纤模板ToolStripMenuItem
            // 
            this.加入光纤模板ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准模板ToolStripMenuItem,
            this.手动模板ToolStripMenuItem,
            this.地址信息ToolStripMenuItem,
            this.光纤信息ToolStripMenuItem});
            this.加入光纤模板ToolStripMenuItem.Name = "加入光纤模板ToolStripMenuItem";
            this.加入光纤模板ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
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
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem2.Text = "144(12×12)";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem3.Text = "96(8×12)";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem4.Text = "72(6×12)";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem5.Text = "48(4×12)";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem6.Text = "36(6×6)";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem16.Text = "36(3×12)";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem7.Text = "24(6×4)";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem8.Text = "24(2×12)";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem9.Text = "16(4×4)";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem10.Text = "16(2×8)";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem11.Text = "12(3×4)";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem12.Text = "12(2×6)";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem14.Text = "12(1×12)";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem15.Text = "8(2×4)";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem13.Text = "8(1×8)";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem17.Text = "4(1×4)";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem19.Text = "0(0×0)";
            this.toolStripMenuItem19.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem20.Text = "0(0×0,0×0)";
            this.toolStripMenuItem20.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem18.Text = "N";
            this.toolStripMenuItem18.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // oNUORXToolStripMenuItem
            // 
            this.oNUORXToolStripMenuItem.Name = "oNUORXToolStripMenuItem";
            this.oNUORXToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.oNUORXToolStripMenuItem.Text = "ONUORX";
            this.oNUORXToolStripMenuItem.Click += new System.EventHandler(this.TopoLogyToolStripMenuItem_Click);
            // 
            // 手动模板ToolStripMenuItem
            // 
            this.手动模板ToolStripMenuItem.Name = "手动模板ToolStripMenuItem";
            this.手动模板ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.手动模板ToolStripMenuItem.Text = "手动模板";
            this.手动模板ToolStripMenuItem.Click += new System.EventHandler(this.手动模板ToolStripMenuItem_Click);
            // 
            // 地址信息ToolStripMenuItem
            // 
            this.地址信息ToolStripMenuItem.Name = "地址信息ToolStripMenuItem";
            this.地址信息ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.地址信息ToolStripMenuItem.Text = "地址信息";
            // 
            // 光纤信息ToolStripMenuItem
            // 
            this.光纤信息ToolStripMenuItem.Name = "光纤信息ToolStripMenuItem";
            this.光纤信息ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.光纤信息ToolStripMenuItem.Text = "光纤信息";
            // 
            // 拓扑图ToolStripMenuItem
            // 
            this.拓扑图ToolStripMenuItem.Name = "拓扑图ToolStripMenuItem";
            this.拓扑图ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.拓扑图ToolStripMenuItem.Text = "拓扑图";
            this.拓扑图ToolStripMenuItem.Click += new System.EventHandler(this.拓扑图ToolStripMenuItem_Click);
            // 
            // 删除模板ToolStripMenuItem
            // 
            this.删除模板ToolStripMenuItem.Name = "删除模板ToolStripMenuItem";
            this.删除模板ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.删除模板ToolStripMenuItem.Text = "删除模板";
            this.删除模板ToolStripMenuItem.Click += new System.EventHandler(this.删除模板ToolStripMenuItem_Click);
            // 
            // 文字标注ToolStripMenuItem
            // 
            this.文字标注ToolStripMenuItem.Name = "文字标注ToolStripMenuItem";
            this.文字标注ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.文字标注ToolStripMenuItem.Text = "机房标识";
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
            this.编辑节点ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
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
            // TopoLogy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 472);
            this.Controls.Add(this.NewPath);
            this.Controls.Add(this.OpenLayer);
            this.Controls.Add(this.UnLockLayer);
            this.Controls.Add(this.LockLayer);
            this.Controls.Add(this.CloseLayer);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.treeView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TopoLogy";
            this.Text = "拓扑图";
            this.Load += new System.EventHandler(this.TopoLogy_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button NewPath;
        private System.Windows.Forms.Button OpenLayer;
        private System.Windows.Forms.Button UnLockLayer;
        private System.Windows.Forms.Button LockLayer;
        private System.Windows.Forms.Button CloseLayer;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 加入光纤模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标准模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 地址信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 光纤信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除模板ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文字标注ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑节点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 节点上移ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 节点下移ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 展开节点ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 收缩节点ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 节点复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 拓扑图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem oNUORXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 手动模板ToolStripMenuItem;
    }
}
