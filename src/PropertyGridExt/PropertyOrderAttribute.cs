using System;

namespace JalreTia.PropertyGridExt
{
    /// <summary>
    /// The position of an item in the grid. PropertiesDeluxeTypeConverter sorts by it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrderAttribute : Attribute
    {
        public PropertyOrderAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; private set; }
    }
}
