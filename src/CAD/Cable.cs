using System;
using Autodesk.AutoCAD.DatabaseServices;

namespace CAD
{
    /// <summary>
    /// 拾取光缆：显示所选多段线的长度（整米），输入光缆名称。
    /// </summary>
    public partial class Cable : Device
    {
        private C_Type cable;

        public Cable(ObjectId id)
        {
            InitializeComponent();
            using (Transaction tr = DNA.Tools.Database.TransactionManager.StartTransaction())
            {
                Polyline pl = (Polyline)tr.GetObject(id, OpenMode.ForRead);
                cable.C_L = (int)Math.Round(pl.Length);
            }
            this.lengthLabel.Text = "长度：" + cable.C_L + "米";
            rs.Result_ok = false;
        }

        private void OK_Click(object sender, EventArgs e)
        {
            cable.C_name = this.textBox1.Text;
            rs.Result_ok = true;
            // 与光缆信息模板“光缆:D m”同一形式
            rs.Type = "光缆:" + cable.C_name + " " + cable.C_L + "m";
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            rs.Result_ok = false;
        }
    }
}
