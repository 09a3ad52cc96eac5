using System.Collections;

namespace Common
{
    /// <summary>
    /// Offers &lt;Default&gt; beside free text.
    /// </summary>
    public class DefaultStringConverter : StandardValuesConverter
    {
        protected override ICollection Values()
        {
            return new[] { "<Default>" };
        }
    }
}
