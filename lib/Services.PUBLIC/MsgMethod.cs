// Services.PUBLIC (the program's own library): message boxes used by every screen.
using System.Windows.Forms;

namespace Services.PUBLIC
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class MsgMethod
    {
        /// <summary>标题</summary>
        public static string Caption = "系统提示";

        /// <summary>警告提示；总是返回 false（供校验方法 return MsgMethod.Alert(...) 使用）</summary>
        public static bool Alert(this string msg)
        {
            MessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>信息提示</summary>
        public static void Show(string msg)
        {
            MessageBox.Show(msg, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>确认（是/否），选“是”返回 true</summary>
        public static bool Confirm(string msg)
        {
            return MessageBox.Show(msg, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
