using System.Collections;
using System.ComponentModel;
using Telbebex.DeviceSetup;

namespace Common
{
    /// <summary>
    /// Offers the server types that the device-server library has.
    /// </summary>
    public class ServerTypeConverter : StandardValuesConverter
    {
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        protected override ICollection Values()
        {
            return DeviceServer.ServerTypes;
        }
    }
}
