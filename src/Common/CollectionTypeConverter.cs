/*
 * Shows any collection as its item count, formatted through the localized "ItemCount" text; other
 * values and targets go to the base converter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;

namespace Common
{
    /// <summary>
    /// Shows how many items a list holds.
    /// </summary>
    public class CollectionTypeConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // If the ItemCount text holds no {0}, the count does not appear.
            if (destinationType == typeof(string) && value is ICollection)
                return string.Format(GlobalData.TranslateManager.Localize("ItemCount"), ((ICollection)value).Count);
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
