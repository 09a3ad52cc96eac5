using System.Collections.Generic;
using System.IO;

namespace Common
{
    /// <summary>
    /// The program's texts, read from one plain language file of "key=text" lines.
    /// </summary>
    public class TranslateManager
    {
        private Dictionary<string, string> _texts = new Dictionary<string, string>();

        public TranslateManager(string languageFile)
        {
            foreach (string line in File.ReadAllLines(languageFile))
            {
                int separator = line.IndexOf('=');
                if (separator > 0)
                    _texts[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
        }

        /// <summary>
        /// The text for a key. A key the file lacks comes back as it is; a key set to nothing
        /// comes back empty.
        /// </summary>
        public string Localize(string key)
        {
            string text;
            return _texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
