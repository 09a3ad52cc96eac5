/*
 * Adds nothing to EnumTypeConverter; its localized display and parsing apply unchanged.
 */
using System;

namespace Common
{
    public class FileTypesConverter : EnumTypeConverter
    {
        public FileTypesConverter(Type type) : base(type)
        {
        }
    }
}
