using System.Windows.Forms;

namespace CAD
{
    /// <summary>
    /// 地址信息、光纤信息输入框。
    /// </summary>
    public partial class AddrDialog : Form
    {
        public AddrDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// text 为输入框的初始文字，如“芯米”，由用户补全为“12芯300米”。
        /// </summary>
        public AddrDialog(string text)
            : this()
        {
            this.textBox1.Text = text;
        }

        /// <summary>
        /// 按确定时为输入的文字，否则为空串。
        /// </summary>
        public string Result
        {
            get { return this.DialogResult == DialogResult.OK ? this.textBox1.Text : ""; }
        }
    }
}
