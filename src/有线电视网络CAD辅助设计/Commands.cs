/*
 * Declares an empty public class holding only a parameterless constructor.
 */
using System.Windows.Forms;

namespace 有线电视网络CAD辅助设计
{
    public class Commands
    {
        public Commands()
        {
        }
    }
}
