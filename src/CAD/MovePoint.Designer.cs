namespace CAD {
    partial class MovePoint {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.建模ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选取模型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重选模型ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选取端点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑节点ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.节点上移ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.节点下移ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.展开节点ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.收缩节点ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.节点复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.节点删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.NewModel = new System.Windows.Forms.Button();
            this.SaveModel = new System.Windows.Forms.Button();
            this.OpenModel = new System.Windows.Forms.Button();
            this.OpenLayer = new System.Windows.Forms.Button();
            this.UnLockLayer = new System.Windows.Forms.Button();
            this.LockLayer = new System.Windows.Forms.Button();
            this.CloseLayer = new System.Windows.Forms.Button();
            this.modelScale = new System.Windows.Forms.Label();
            this.modelScaletextBox = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(17, 65);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(59, 16);
            this.radioButton2.TabIndex = 6;
            this.radioButton2.Text = "  框选";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Location = new System.Drawing.Point(367, 127);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(125, 97);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(17, 43);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(59, 16);
            this.radioButton1.TabIndex = 5;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "  窗选";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(15, 17);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(97, 20);
            this.button2.TabIndex = 4;
            this.button2.Text = "设备端点连线";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.建模ToolStripMenuItem,
            this.编辑节点ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            // 
            // 建模ToolStripMenuItem
            // 
            this.建模ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选取模型ToolStripMenuItem,
            this.重选模型ToolStripMenuItem,
            this.选取端点ToolStripMenuItem});
            this.建模ToolStripMenuItem.Name = "建模ToolStripMenuItem";
            this.建模ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.建模ToolStripMenuItem.Text = " 建模";
            // 
            // 选取模型ToolStripMenuItem
            // 
            this.选取模型ToolStripMenuItem.Name = "选取模型ToolStripMenuItem";
            this.选取模型ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.选取模型ToolStripMenuItem.Text = "选取模型";
            this.选取模型ToolStripMenuItem.Click += new System.EventHandler(this.选取模型ToolStripMenuItem_Click);
            // 
            // 重选模型ToolStripMenuItem
            // 
            this.重选模型ToolStripMenuItem.Name = "重选模型ToolStripMenuItem";
            this.重选模型ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.重选模型ToolStripMenuItem.Text = "重选模型";
            this.重选模型ToolStripMenuItem.Click += new System.EventHandler(this.重选模型ToolStripMenuItem_Click);
            // 
            // 选取端点ToolStripMenuItem
            // 
            this.选取端点ToolStripMenuItem.Name = "选取端点ToolStripMenuItem";
            this.选取端点ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.选取端点ToolStripMenuItem.Text = "选取端点";
            this.选取端点ToolStripMenuItem.Click += new System.EventHandler(this.选取端点ToolStripMenuItem_Click);
            // 
            // 编辑节点ToolStripMenuItem
            // 
            this.编辑节点ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.节点上移ToolStripMenuItem1,
            this.节点下移ToolStripMenuItem1,
            this.展开节点ToolStripMenuItem1,
            this.收缩节点ToolStripMenuItem1,
            this.节点复制ToolStripMenuItem,
            this.节点删除ToolStripMenuItem});
            this.编辑节点ToolStripMenuItem.Name = "编辑节点ToolStripMenuItem";
            this.编辑节点ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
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
            // 节点删除ToolStripMenuItem
            // 
            this.节点删除ToolStripMenuItem.Name = "节点删除ToolStripMenuItem";
            this.节点删除ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.节点删除ToolStripMenuItem.Text = "节点删除";
            this.节点删除ToolStripMenuItem.Click += new System.EventHandler(this.节点删除ToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.Location = new System.Drawing.Point(12, 12);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(331, 432);
            this.treeView1.TabIndex = 9;
            this.treeView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView1_DragEnter);
            this.treeView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView1_ItemDrag);
            // 
            // NewModel
            // 
            this.NewModel.Location = new System.Drawing.Point(366, 12);
            this.NewModel.Name = "NewModel";
            this.NewModel.Size = new System.Drawing.Size(125, 23);
            this.NewModel.TabIndex = 30;
            this.NewModel.Text = "新建模型";
            this.NewModel.UseVisualStyleBackColor = true;
            this.NewModel.Click += new System.EventHandler(this.NewModel_Click);
            // 
            // SaveModel
            // 
            this.SaveModel.Location = new System.Drawing.Point(366, 70);
            this.SaveModel.Name = "SaveModel";
            this.SaveModel.Size = new System.Drawing.Size(125, 23);
            this.SaveModel.TabIndex = 28;
            this.SaveModel.Text = "存储模型";
            this.SaveModel.UseVisualStyleBackColor = true;
            this.SaveModel.Click += new System.EventHandler(this.SaveModel_Click);
            // 
            // OpenModel
            // 
            this.OpenModel.Location = new System.Drawing.Point(366, 41);
            this.OpenModel.Name = "OpenModel";
            this.OpenModel.Size = new System.Drawing.Size(125, 23);
            this.OpenModel.TabIndex = 29;
            this.OpenModel.Text = "打开模型";
            this.OpenModel.UseVisualStyleBackColor = true;
            this.OpenModel.Click += new System.EventHandler(this.OpenModel_Click);
            // 
            // OpenLayer
            // 
            this.OpenLayer.Location = new System.Drawing.Point(366, 363);
            this.OpenLayer.Name = "OpenLayer";
            this.OpenLayer.Size = new System.Drawing.Size(125, 23);
            this.OpenLayer.TabIndex = 33;
            this.OpenLayer.Text = "打开图层";
            this.OpenLayer.UseVisualStyleBackColor = true;
            this.OpenLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // UnLockLayer
            // 
            this.UnLockLayer.Location = new System.Drawing.Point(367, 422);
            this.UnLockLayer.Name = "UnLockLayer";
            this.UnLockLayer.Size = new System.Drawing.Size(124, 23);
            this.UnLockLayer.TabIndex = 34;
            this.UnLockLayer.Text = "图层开锁";
            this.UnLockLayer.UseVisualStyleBackColor = true;
            this.UnLockLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // LockLayer
            // 
            this.LockLayer.Location = new System.Drawing.Point(367, 392);
            this.LockLayer.Name = "LockLayer";
            this.LockLayer.Size = new System.Drawing.Size(124, 23);
            this.LockLayer.TabIndex = 32;
            this.LockLayer.Text = "图层加锁";
            this.LockLayer.UseVisualStyleBackColor = true;
            this.LockLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // CloseLayer
            // 
            this.CloseLayer.Location = new System.Drawing.Point(366, 334);
            this.CloseLayer.Name = "CloseLayer";
            this.CloseLayer.Size = new System.Drawing.Size(125, 23);
            this.CloseLayer.TabIndex = 31;
            this.CloseLayer.Text = "关闭图层";
            this.CloseLayer.UseVisualStyleBackColor = true;
            this.CloseLayer.Click += new System.EventHandler(this.Layer_Click);
            // 
            // modelScale
            // 
            this.modelScale.AutoSize = true;
            this.modelScale.Location = new System.Drawing.Point(365, 103);
            this.modelScale.Name = "modelScale";
            this.modelScale.Size = new System.Drawing.Size(65, 12);
            this.modelScale.TabIndex = 35;
            this.modelScale.Text = "模型比例：";
            // 
            // modelScaletextBox
            // 
            this.modelScaletextBox.Location = new System.Drawing.Point(430, 100);
            this.modelScaletextBox.Name = "modelScaletextBox";
            this.modelScaletextBox.Size = new System.Drawing.Size(61, 21);
            this.modelScaletextBox.TabIndex = 36;
            this.modelScaletextBox.Text = "1";
            this.modelScaletextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(366, 222);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 20);
            this.button1.TabIndex = 37;
            this.button1.Text = "分配覆盖区域检测";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(367, 256);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(125, 20);
            this.button3.TabIndex = 38;
            this.button3.Text = "分配覆盖区域收缩";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // MovePoint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 465);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.modelScaletextBox);
            this.Controls.Add(this.modelScale);
            this.Controls.Add(this.NewModel);
            this.Controls.Add(this.SaveModel);
            this.Controls.Add(this.OpenLayer);
            this.Controls.Add(this.UnLockLayer);
            this.Controls.Add(this.LockLayer);
            this.Controls.Add(this.CloseLayer);
            this.Controls.Add(this.OpenModel);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.groupBox1);
            this.Name = "MovePoint";
            this.Text = "MovePoint";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem 建模ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选取模型ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 选取端点ToolStripMenuItem;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ToolStripMenuItem 编辑节点ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 节点上移ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 节点下移ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 展开节点ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 收缩节点ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 节点复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.Button NewModel;
        private System.Windows.Forms.Button SaveModel;
        private System.Windows.Forms.Button OpenModel;
        private System.Windows.Forms.Button OpenLayer;
        private System.Windows.Forms.Button UnLockLayer;
        private System.Windows.Forms.Button LockLayer;
        private System.Windows.Forms.Button CloseLayer;
        private System.Windows.Forms.ToolStripMenuItem 节点删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重选模型ToolStripMenuItem;
        private System.Windows.Forms.Label modelScale;
        private System.Windows.Forms.TextBox modelScaletextBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
    }
}
