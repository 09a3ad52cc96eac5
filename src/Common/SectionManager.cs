using System.Collections.Generic;
using System.Configuration;

namespace Common
{
    /// <summary>
    /// The sections of one configuration file: the exe's own at start, any other file in tests.
    /// </summary>
    public class SectionManager
    {
        private Configuration _configuration;

        public SectionManager(string configurationFile)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = configurationFile };
            _configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        public IEnumerable<ConfigurationSection> Sections()
        {
            foreach (string name in _configuration.Sections.Keys)
                yield return _configuration.Sections[name];
        }

        public void AddSection(string name, ConfigurationSection section)
        {
            _configuration.Sections.Add(name, section);
        }

        /// <summary>
        /// Writes only the values that differ from the defaults. Mono would otherwise write every
        /// unset value as empty text, which some types (TimeSpan) cannot read back.
        /// </summary>
        public void Save()
        {
            _configuration.Save(ConfigurationSaveMode.Minimal);
        }
    }
}
