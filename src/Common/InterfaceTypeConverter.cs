/*
 * Narrows the enum drop-down to the interfaces the current device server lists, keeping
 * EnumTypeConverter's localized display and parsing.
 */
using System;
using System.ComponentModel;
using Telbebex.DeviceSetup;

namespace Common
{
    /// <summary>
    /// Offers only the interfaces that the current device server supports.
    /// </summary>
    public class InterfaceTypeConverter : EnumTypeConverter
    {
        public InterfaceTypeConverter(Type type) : base(type)
        {
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            DeviceServer server = GlobalData.ServerManager.GetCurrentServer();
            // With no current server, every value of the enum is offered.
            return server == null ? base.GetStandardValues(context) : new StandardValuesCollection(server.SupportedInterfaces);
        }
    }
}
