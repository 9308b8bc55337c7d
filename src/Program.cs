/*
 * Starts the Windows Forms application with visual styles and runs FrmMain as the main window
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace EvaluatorRJ45Demo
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
            Application.Run(new FrmMain());
        }
    }
}
