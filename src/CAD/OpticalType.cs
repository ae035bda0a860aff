using System.Windows.Forms;

namespace CAD
{
    /// <summary>
    /// 手动模板：标准模板中没有的光缆，按束管数与每管芯数生成模板。
    /// </summary>
    public partial class OpticalType : Form
    {
        public OpticalType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 与标准模板相同的形式，如 3 管每管 12 芯为“F36(3×12)”。
        /// </summary>
        public string Result
        {
            get
            {
                int tubes = (int)this.numericUpDown1.Value;
                int fibres = (int)this.numericUpDown2.Value;
                return "F" + (tubes * fibres) + "(" + tubes + "×" + fibres + ")";
            }
        }
    }
}
