/*
 * Starts the program with visual styles and runs the login window as the message loop's form.
 */
using System;
using System.Windows.Forms;

namespace SylaDex
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。登录窗体是消息循环的主窗体：登录后它隐藏，主窗体关闭时退出程序。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmLogion());
        }
    }
}
