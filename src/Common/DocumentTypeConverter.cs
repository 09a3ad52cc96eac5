/*
 * Narrows the enum drop-down to the document types of the current device server, keeping
 * EnumTypeConverter's localized display and parsing.
 */
using System;
using System.ComponentModel;
using Telbebex.DeviceSetup;

namespace Common
{
    /// <summary>
    /// Offers the document types of the current device server.
    /// </summary>
    public class DocumentTypeConverter : EnumTypeConverter
    {
        public DocumentTypeConverter(Type type) : base(type)
        {
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            DeviceServer server = GlobalData.ServerManager.GetCurrentServer();
            // With no current server, or a server without a list, every value of the enum is
            // offered.
            return server == null || server.DocumentTypes == null ? base.GetStandardValues(context) : new StandardValuesCollection(server.DocumentTypes);
        }
    }
}
