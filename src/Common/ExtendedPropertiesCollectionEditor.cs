using System;
using System.ComponentModel.Design;

namespace Common
{
    /// <summary>
    /// The editor of the device list. It names each device by its serial number; the device's own
    /// items stand in the "Device" category.
    /// </summary>
    public class ExtendedPropertiesCollectionEditor : CollectionEditor
    {
        public ExtendedPropertiesCollectionEditor(Type type) : base(type)
        {
        }

        protected override string GetDisplayText(object value)
        {
            Client client = value as Client;
            return client == null ? base.GetDisplayText(value) : client.ECRSerialNumber;
        }
    }
}
