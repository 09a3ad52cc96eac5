/*
 * Adds nothing to EnumTypeConverter; its localized display and parsing apply unchanged.
 */
using System;

namespace Common
{
    public class PriceTypeConverter : EnumTypeConverter
    {
        public PriceTypeConverter(Type type) : base(type)
        {
        }
    }
}
