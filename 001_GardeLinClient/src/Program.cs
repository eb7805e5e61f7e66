using System;
using System.Windows.Forms;

namespace GardeLin.Client
{
    static class Program
    {
        /// <summary>
        /// The client's start: the main window shows Login itself once it is shown.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
