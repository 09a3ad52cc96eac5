using System.Collections;
using System.ComponentModel;

namespace Common
{
    /// <summary>
    /// A text item with values to pick from in the grid. Free text stays allowed unless a
    /// converter makes its list exclusive.
    /// </summary>
    public abstract class StandardValuesConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(Values());
        }

        protected abstract ICollection Values();
    }
}
