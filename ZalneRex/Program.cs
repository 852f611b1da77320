/*
 * Starts the Windows Forms application on a single-threaded apartment thread and runs the Main
 * form until it closes.
 */
using System;
using System.Windows.Forms;

namespace ZalneRex
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
