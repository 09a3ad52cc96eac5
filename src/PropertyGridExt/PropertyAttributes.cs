using System.ComponentModel;

namespace JalreTia.PropertyGridExt
{
    /// <summary>
    /// What the grid shows of one item. It starts from the property's descriptor, and the
    /// provider method may change everything but the name.
    /// </summary>
    public class PropertyAttributes
    {
        public PropertyAttributes(PropertyDescriptor descriptor)
        {
            Name = descriptor.Name;
            DisplayName = descriptor.DisplayName;
            Category = descriptor.Category;
            IsBrowsable = descriptor.IsBrowsable;
            IsReadOnly = descriptor.IsReadOnly;
        }

        public string Name { get; private set; }

        public string DisplayName { get; set; }

        public string Category { get; set; }

        public bool IsBrowsable { get; set; }

        public bool IsReadOnly { get; set; }
    }
}
