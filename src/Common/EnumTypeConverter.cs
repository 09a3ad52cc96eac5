using System;
using System.ComponentModel;
using System.Globalization;

namespace Common
{
    /// <summary>
    /// Shows an enum's values in the program's language in the grid and reads them back. Without a
    /// context, as the configuration file is read and written, the values keep their own names.
    /// </summary>
    public class EnumTypeConverter : EnumConverter
    {
        public EnumTypeConverter(Type type) : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (context != null && destinationType == typeof(string) && value != null && value.GetType() == EnumType)
                return GlobalData.TranslateManager.Localize(value.ToString());
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (context != null && value is string)
                foreach (object item in Enum.GetValues(EnumType))
                    if (GlobalData.TranslateManager.Localize(item.ToString()) == (string)value)
                        return item;
            return base.ConvertFrom(context, culture, value);
        }
    }
}
