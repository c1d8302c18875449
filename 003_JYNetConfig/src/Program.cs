using JYCommon;
using System;
using System.Windows.Forms;

namespace JYNetConfig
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
            // The queue's worker thread runs the Init and the first search that FrmMain queues.
            SysRun.InitEvent();
            Application.Run(new FrmMain());
        }
    }
}
