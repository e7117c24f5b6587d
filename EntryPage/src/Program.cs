using System;
using System.Windows.Forms;

namespace EntryPage
{
    static class Program
    {
        /// <summary>
        /// The program's start: the main window, from which every part opens.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new EntryForm());
        }
    }
}
