using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Common;
using JalreTia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalreTia.Tests
{
    /// <summary>
    /// Starts the program's globals over a fresh copy of the shipped configuration file.
    /// </summary>
    public static class TestConfiguration
    {
        public static string Start()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JalreTia.exe.config"), file);
            Restart(file);
            return file;
        }

        public static void Restart(string file)
        {
            Program.Start(file, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.txt"));
        }

        /// <summary>
        /// The configured server of that name, made the one shown, as the main window does.
        /// </summary>
        public static ServerSectionConfig Show(string serverName)
        {
            ServerSectionConfig section = GlobalData.SectionManager.Sections().OfType<ServerSectionConfig>().Single(s => s.ServerName == serverName);
            GlobalData.ServerManager.CurrentSection = section;
            return section;
        }

        /// <summary>
        /// The items as the grid gets them, by name.
        /// </summary>
        public static PropertyDescriptorCollection Items(ServerSectionConfig section)
        {
            return TypeDescriptor.GetConverter(section).GetProperties(section);
        }
    }
}
