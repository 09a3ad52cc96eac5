using System.Collections;
using Telbebex.DeviceSetup;

namespace Common
{
    /// <summary>
    /// Offers the goods groups of the accounting data.
    /// </summary>
    public class GroupTypeConverter : StandardValuesConverter
    {
        protected override ICollection Values()
        {
            return AccountingData.Load().GoodsGroups;
        }
    }
}
