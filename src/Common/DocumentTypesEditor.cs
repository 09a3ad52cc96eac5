using System.Collections.Generic;
using System.Linq;
using Telbebex.DeviceSetup;

namespace Common
{
    /// <summary>
    /// Ticks the document types of the current device server, named as the ServerType setter
    /// names them; those whose translation is empty are left out.
    /// </summary>
    public class DocumentTypesEditor : CheckedListEditor
    {
        protected override IEnumerable<string> Items()
        {
            DeviceServer server = GlobalData.ServerManager.GetCurrentServer();
            if (server == null || server.DocumentTypes == null)
                return new string[0];
            return server.DocumentTypes.Select(type => GlobalData.TranslateManager.Localize(type.ToString())).Where(text => text != "");
        }
    }
}
