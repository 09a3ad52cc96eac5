using System;
using System.ComponentModel;
using System.Globalization;

namespace Common
{
    /// <summary>
    /// Shows yes or no in the program's language in the grid and reads them back. Without a
    /// context, as the configuration file is read and written, the values stay True and False.
    /// </summary>
    public class BooleanTypeConverter : BooleanConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (context != null && destinationType == typeof(string) && value is bool)
                return GlobalData.TranslateManager.Localize((bool)value ? "Yes" : "No");
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (context != null && value is string)
            {
                if ((string)value == GlobalData.TranslateManager.Localize("Yes"))
                    return true;
                if ((string)value == GlobalData.TranslateManager.Localize("No"))
                    return false;
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
