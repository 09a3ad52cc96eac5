using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

namespace JalreTia.PropertyGridExt
{
    /// <summary>
    /// Hands the grid the properties of an object as its provider methods adjust them: renamed,
    /// moved to another category, locked or left out, and sorted by PropertyOrder.
    /// </summary>
    public class PropertiesDeluxeTypeConverter : ExpandableObjectConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            List<PropertyDescriptor> shown = new List<PropertyDescriptor>();
            foreach (PropertyDescriptor descriptor in TypeDescriptor.GetProperties(value, attributes, true))
            {
                PropertyAttributes item = new PropertyAttributes(descriptor);
                PropertyAttributesProviderAttribute provider = (PropertyAttributesProviderAttribute)descriptor.Attributes[typeof(PropertyAttributesProviderAttribute)];
                if (provider != null)
                    value.GetType().GetMethod(provider.MethodName).Invoke(value, new object[] { item });

                // Items that end hidden are left out, the others keep what the provider set.
                if (item.IsBrowsable)
                    shown.Add(TypeDescriptor.CreateProperty(value.GetType(), descriptor,
                        new DisplayNameAttribute(item.DisplayName), new CategoryAttribute(item.Category), new ReadOnlyAttribute(item.IsReadOnly)));
            }

            return new PropertyDescriptorCollection(shown.OrderBy(Order).ToArray(), true);
        }

        private static int Order(PropertyDescriptor descriptor)
        {
            PropertyOrderAttribute order = (PropertyOrderAttribute)descriptor.Attributes[typeof(PropertyOrderAttribute)];
            return order == null ? 0 : order.Order;
        }
    }
}
