using System;
using System.Windows.Forms;

namespace Sen1Launcher
{
    static class Program
    {
        /// <summary>
        /// This is the main entry point for the application, as long as it isn't the game.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool launch = false;
            // With a "/launch" argument (an exact, case-sensitive match), no window is shown and
            // the process exits right away.
            foreach (var arg in args) {
                if(arg == "/launch") {
                    launch = true;
                }
            }
            if (!launch) {
                Application.Run(new Launcher());
            }
        }
    }
}
