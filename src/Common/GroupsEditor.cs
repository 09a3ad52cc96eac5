using System.Collections.Generic;
using Telbebex.DeviceSetup;

namespace Common
{
    /// <summary>
    /// Ticks goods groups of the accounting data.
    /// </summary>
    public class GroupsEditor : CheckedListEditor
    {
        protected override IEnumerable<string> Items()
        {
            return AccountingData.Load().GoodsGroups;
        }
    }
}
