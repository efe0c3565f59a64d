using System;
using System.Windows.Forms;

namespace GeneradorDeContenidosVIdeo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Counts processes with this executable's name, including this one. If another is
            // running, Main returns without showing a window.
            int processCount = System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length;

            // Para que no aparezca múltiples ventanas del el mismo app.
            if (processCount > 1) { }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmContenidos());
            }
        }
    }
}
