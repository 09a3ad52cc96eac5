/*
 * Lets the grid pick an integer driver id from a fixed drop-down of the current server's driver
 * ids. It shows each id as its driver name and turns a picked name back into its id. Each call
 * asks ServerManager for the current server anew, so the list follows the server selected in the
 * main window. With no server the list is empty.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Telbebex.DeviceSetup;

namespace Common
{
    /// <summary>
    /// Offers the drivers of the current device server, shown by name and stored by id.
    /// </summary>
    public class DMDriverTypeConverter : Int32Converter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            DeviceServer server = GlobalData.ServerManager.GetCurrentServer();
            return new StandardValuesCollection(server == null ? new int[0] : server.Drivers.Keys.ToArray());
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            DeviceServer server = GlobalData.ServerManager.GetCurrentServer();
            // Without a context, or for an id the server lacks, the id is written as plain digits
            // by the base Int32Converter.
            if (context != null && destinationType == typeof(string) && value is int && server != null && server.Drivers.ContainsKey((int)value))
                return server.Drivers[(int)value];
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            DeviceServer server = GlobalData.ServerManager.GetCurrentServer();
            if (context != null && server != null && server.Drivers.ContainsValue(value as string))
                return server.Drivers.First(driver => driver.Value == (string)value).Key;
            return base.ConvertFrom(context, culture, value);
        }
    }
}
