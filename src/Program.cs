using System;
using System.Windows.Forms;

namespace test2
{
    static class Program
    {
        /// <summary>
        /// The entry point: opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
