using System;
using System.Windows.Forms;

namespace VideoBuilder
{
    public static class Program
    {
        // The version and download address found in the update file by EncoDeco.CheckUpdate.
        public static string UpdateVer;
        public static string UpdatePath = string.Empty;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            EncoDeco.CheckUpdate();
            Application.Run(new MainForm());
        }
    }
}
