using System.Collections;
using System.Linq;
using System.Text;

namespace Common
{
    /// <summary>
    /// Offers the encodings that .NET knows, by name.
    /// </summary>
    public class EncodingTypeConverter : StandardValuesConverter
    {
        protected override ICollection Values()
        {
            return Encoding.GetEncodings().Select(encoding => encoding.Name).ToArray();
        }
    }
}
