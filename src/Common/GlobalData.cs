using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// The program's globals. The start sets them up before any server section is created.
    /// </summary>
    public static class GlobalData
    {
        public static SectionManager SectionManager { get; set; }

        public static ServerManager ServerManager { get; set; }

        public static TranslateManager TranslateManager { get; set; }

        /// <summary>
        /// The devices of the server shown last, as its Clients getter built them.
        /// </summary>
        public static List<Client> CurrentClientCollection { get; set; }
    }
}
