using System.Windows.Forms;

namespace CAD
{
    /// <summary>
    /// 拾取设备时弹出的对话框的基类，关闭后由 Result() 返回结果。
    /// </summary>
    public class Device : Form
    {
        protected Result_struct rs;

        public Result_struct Result()
        {
            return rs;
        }
    }
}
