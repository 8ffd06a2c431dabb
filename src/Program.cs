using System;
using System.Windows.Forms;
using selnovio.app_classes;
using selnovio.forms;

namespace selnovio
{
    static class Program
    {
        /// <summary>
        /// Loads the saved settings, keeps the first argument (a file or folder to work on) as the
        /// start parameter and runs the main menu.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            functions.load_settings();
            if (args.Length > 0)
            {
                global_settings.pathed_application_start_parameter_public = args[0];
            }
            Application.Run(new main_menue());
        }
    }
}
