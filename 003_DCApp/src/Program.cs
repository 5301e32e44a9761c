using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace DCApp
{
    static class Program
    {
        /// <summary>
        /// DCApp.exe runs on its own or is started from the main program's Dante menu, which
        /// writes the language into DCConfig.xml first.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(DanteAppConfig.DCConfig.Language);
            Application.Run(new DanteForm());
        }
    }
}
