using System;
using System.Windows.Forms;
using test_program_for_Falcon.ets;

namespace test_program_for_Falcon
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                bool _getBoolMut;
                // The named mutex allows one running instance: a second launch finds it already
                // owned and exits without showing a window.
                System.Threading.Mutex _mutex = new System.Threading.Mutex(true, "MainWindow", out _getBoolMut);
                if (_getBoolMut)
                {
                    Application.Run(new Frm_Main());
                    _mutex.ReleaseMutex();
                }
                else
                {
                    Application.Exit();
                }
            }
            catch (Exception _Ex)
            {
                // Any startup or UI exception ends the process with exit code 1, writing only its
                // message to the console.
                Console.WriteLine(_Ex.Message);
                Environment.Exit(1);
            }
        }
    }
}
