using System;

namespace JalreTia.PropertyGridExt
{
    /// <summary>
    /// Names the instance method that adjusts an item before the grid shows it. The method takes
    /// one PropertyAttributes argument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyAttributesProviderAttribute : Attribute
    {
        public PropertyAttributesProviderAttribute(string methodName)
        {
            MethodName = methodName;
        }

        public string MethodName { get; private set; }
    }
}
