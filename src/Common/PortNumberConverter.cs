using System.Collections;
using System.IO.Ports;

namespace Common
{
    /// <summary>
    /// Offers this machine's serial ports.
    /// </summary>
    public class PortNumberConverter : StandardValuesConverter
    {
        protected override ICollection Values()
        {
            return SerialPort.GetPortNames();
        }
    }
}
