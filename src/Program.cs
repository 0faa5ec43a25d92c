using System;
using System.IO;
using System.Windows.Forms;

namespace Demo
{
    static class Program
    {
        private static readonly object logLock = new object();

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }

        /// <summary>
        /// Appends one timestamped line to log.txt beside the program. The worker thread writes
        /// here too, so writes are serialised.
        /// </summary>
        public static void WriteLog(string tag, string message)
        {
            lock (logLock)
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + tag + "] " + message + Environment.NewLine);
            }
        }
    }
}
