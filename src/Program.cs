using System;
using System.Windows.Forms;

namespace BelveTec
{
    /// <summary>
    /// Runs the main window on an STA thread, as Windows Forms and COM controls require.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }
    }
}
