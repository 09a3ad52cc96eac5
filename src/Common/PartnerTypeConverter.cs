using System.Collections;
using Telbebex.DeviceSetup;

namespace Common
{
    /// <summary>
    /// Offers the partners of the accounting data.
    /// </summary>
    public class PartnerTypeConverter : StandardValuesConverter
    {
        protected override ICollection Values()
        {
            return AccountingData.Load().Partners;
        }
    }
}
