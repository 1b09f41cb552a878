/*
 * Starts the Windows Forms application on an STA thread and runs MainWindow as its main form until
 * that window closes.
 */
using System;
using System.Windows.Forms;

namespace PCWatcher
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
            Application.Run(new MainWindow());
        }
    }
}
