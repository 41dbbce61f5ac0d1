using System;
using System.Windows.Forms;

namespace Zendatro.Tools
{
    /// <summary>
    /// 统一的提示信息框
    /// </summary>
    public static class UserMessages
    {
        /// <summary>
        /// 提示标题
        /// </summary>
        private const string Caption = "提示";

        /// <summary>
        /// 显示错误信息
        /// </summary>
        /// <param name="message">信息内容</param>
        public static void ShowErrorBox(string message)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="message">信息内容</param>
        public static void ShowInfoBox(string message)
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示询问信息，选择“是”时返回true
        /// </summary>
        /// <param name="message">信息内容</param>
        /// <returns>是否选择了“是”</returns>
        public static bool ShowQuestionBox(string message)
        {
            return MessageBox.Show(message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
