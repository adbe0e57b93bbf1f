using System;

namespace EVROVEL.Main
{
    internal static class Program
    {
        /// <summary>Starts with the login window; the program ends when its last window closes.</summary>
        [STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new ProgramContext(new LoginFrm()));
        }
    }
}
