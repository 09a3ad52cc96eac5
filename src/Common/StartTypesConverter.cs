/*
 * Adds nothing to EnumTypeConverter; its localized display and parsing apply unchanged.
 */
using System;

namespace Common
{
    public class StartTypesConverter : EnumTypeConverter
    {
        public StartTypesConverter(Type type) : base(type)
        {
        }
    }
}
