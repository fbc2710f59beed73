using System;
using System.Windows.Forms;

namespace TryxWin
{
    static class Program
    {
        /// <summary>
        /// The start: runs the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TryxWin());
        }
    }
}
