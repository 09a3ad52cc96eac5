using System;
using System.ComponentModel;
using System.Globalization;

namespace Common
{
    /// <summary>
    /// Takes only an IP address or a host name. The grid shows the error and keeps the old value.
    /// </summary>
    public class IPValidator : StringConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null && Uri.CheckHostName(text.Trim()) == UriHostNameType.Unknown)
                throw new FormatException(string.Format(GlobalData.TranslateManager.Localize("InvalidAddress"), text));
            return base.ConvertFrom(context, culture, value);
        }
    }
}
