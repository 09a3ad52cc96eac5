using System.Collections.Generic;
using Telbebex.DeviceSetup;

namespace Common
{
    /// <summary>
    /// Ticks partner groups of the accounting data.
    /// </summary>
    public class PartnersGroupsEditor : CheckedListEditor
    {
        protected override IEnumerable<string> Items()
        {
            return AccountingData.Load().PartnersGroups;
        }
    }
}
