/*
 * Starts the Windows Forms application and runs Form1's message loop until it closes; both
 * rendering settings come first because they must precede creating any window.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplicationUnicode
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
