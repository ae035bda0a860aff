using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;

namespace CAD
{
    /// <summary>
    /// 配纤图、光纤拓扑图窗口的基类。
    /// </summary>
    public class Exampe_Form : Form
    {
        /// <summary>
        /// 以只读方式取得实体，供调用者判断类型。
        /// </summary>
        public Entity Resul_Entity(ObjectId id)
        {
            Entity result;
            using (Transaction tr = DNA.Tools.Database.TransactionManager.StartTransaction())
            {
                result = tr.GetObject(id, OpenMode.ForRead) as Entity;
            }
            return result;
        }
    }
}
