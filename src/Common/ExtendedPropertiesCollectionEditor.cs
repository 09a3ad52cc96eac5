using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// The editor of the device list. It names each device by its serial number and shows only
    /// the device's own items, those of the "Device" category, not the configuration plumbing.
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

        protected override CollectionForm CreateCollectionForm()
        {
            CollectionForm form = base.CreateCollectionForm();
            foreach (PropertyGrid grid in Descendants(form).OfType<PropertyGrid>())
                grid.BrowsableAttributes = new AttributeCollection(new CategoryAttribute("Device"));
            return form;
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                    yield return grandChild;
            }
        }
    }
}
