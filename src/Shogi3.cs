using System;
using System.Windows.Forms;

namespace Shogi3
{
    static class Shogi3
    {
        public static string 名前 { get { return "Shogi3"; } }
        public static string 版数 { get { return "1.008"; } }
        public static string 版権 { get { return "Copyright Example Author " + DateTime.Today.Year; } }

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Both of these settings must be applied before any window is created;
            // SetCompatibleTextRenderingDefault throws otherwise.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new CL主画面(args));
        }
    }
}
