// Stand-in for the shell's UI framework (SmartFrame.UI.Core): the base form of every screen.
using System.Windows.Forms;

namespace SmartFrame.UI.Core
{
    public class BaseUIView : Form
    {
        /// <summary>
        /// 提示信息
        /// </summary>
        protected void Show(string message)
        {
            MessageBox.Show(this, message, "系统提示");
        }
    }
}
