using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;

namespace CAD
{
    /// <summary>
    /// 用户分配表：用户填写的设备表（设备名称、型号、地址），按拾取点写入图形。
    /// </summary>
    public partial class ModelessForm : Form
    {
        public ModelessForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 表头一行，再每个填写过的行一行；列距 22，行距 1.8，与配纤图的文字一致。
        /// </summary>
        private void InsertTable_Click(object sender, EventArgs e)
        {
            try
            {
                List<D_Type> devices = new List<D_Type>();
                foreach (DataGridViewRow row in this.dataGridView1.Rows)
                {
                    D_Type d;
                    d.d_name = Convert.ToString(row.Cells[0].Value);
                    d.d_model = Convert.ToString(row.Cells[1].Value);
                    d.d_addr = Convert.ToString(row.Cells[2].Value);
                    if (d.d_name + d.d_model + d.d_addr != "")
                    {
                        devices.Add(d);
                    }
                }
                if (devices.Count == 0)
                {
                    DNA.Tools.Editor.WriteMessage("\n用户分配表为空");
                    return;
                }
                Point3d? p = DNA.Tools.Editor.GetPoint("\n获取插入点");
                if (p == null)
                {
                    return;
                }
                DrawRow(p.Value, 0, "设备名称", "型号", "地址");
                for (int i = 0; i < devices.Count; i++)
                {
                    DrawRow(p.Value, i + 1, devices[i].d_name, devices[i].d_model, devices[i].d_addr);
                }
            }
            finally
            {
                this.Hide();
            }
        }

        private void DrawRow(Point3d p, int row, params string[] texts)
        {
            ObjectId style;
            Database db = DNA.Tools.Database;
            using (Transaction tr = db.TransactionManager.StartTransaction())
            {
                style = ((TextStyleTable)tr.GetObject(db.TextStyleTableId, OpenMode.ForRead))["Standard"];
            }
            for (int col = 0; col < texts.Length; col++)
            {
                MText mt = new MText();
                mt.Contents = texts[col];
                mt.Location = new Point3d(p.X + col * 22, p.Y - row * 1.8, 0);
                mt.Layer = "0";
                mt.ColorIndex = 7;
                mt.TextStyleId = style;
                mt.Attachment = AttachmentPoint.MiddleLeft;
                mt.TextHeight = 1;
                DNA.Tools.AddEntities(mt);
            }
        }
    }
}
