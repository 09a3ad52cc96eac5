/*
 * Entry point: Start builds the globals from a configuration file and a language file, then the
 * main window runs over them. Main passes the exe's own configuration file and Language.txt from
 * the startup folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace JalreTia
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Start(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, Path.Combine(Application.StartupPath, "Language.txt"));
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Sets up the globals over a configuration file and a language file, and starts the
        /// servers marked AutoStart.
        /// </summary>
        public static void Start(string configurationFile, string languageFile)
        {
            // Order matters: translations must exist before anything localizes, and ServerManager
            // must exist before auto-start asks it to start servers. MainForm reads all three
            // later.
            GlobalData.TranslateManager = new TranslateManager(languageFile);
            GlobalData.SectionManager = new SectionManager(configurationFile);
            GlobalData.ServerManager = new ServerManager();
            foreach (ServerSectionConfig section in GlobalData.SectionManager.Sections().OfType<ServerSectionConfig>())
                if (section.AutoStart)
                    GlobalData.ServerManager.StartServer(section);
        }
    }
}
