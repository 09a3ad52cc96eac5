/*
 * Adds nothing to EnumTypeConverter; its localized display and parsing apply unchanged.
 */
using System;

namespace Common
{
    public class SymbolFilterTypesConverter : EnumTypeConverter
    {
        public SymbolFilterTypesConverter(Type type) : base(type)
        {
        }
    }
}
