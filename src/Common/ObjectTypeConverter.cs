using System.Collections;
using Telbebex.DeviceSetup;

namespace Common
{
    /// <summary>
    /// Offers the objects of the accounting data.
    /// </summary>
    public class ObjectTypeConverter : StandardValuesConverter
    {
        protected override ICollection Values()
        {
            return AccountingData.Load().Objects;
        }
    }
}
