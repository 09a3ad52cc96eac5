/*
 * A configuration section for one device with eight text settings, all defaulting to empty text
 * and grouped under the grid's Device category. Each property reads and writes the section's own
 * element by its attribute name, so changes stay in memory until the configuration is saved.
 */
using System.ComponentModel;
using System.Configuration;

namespace Common
{
    /// <summary>
    /// One device of a multi-device server. The configuration holds each device as a section of
    /// this type, and its "serverId" links it to its server.
    /// </summary>
    public class Client : ConfigurationSection
    {
        /// <summary>
        /// The device list editor names each entry by this value, so a device with no serial number
        /// is listed with empty text.
        /// </summary>
        [Category("Device")]
        [ConfigurationProperty("ecrSerialNumber", DefaultValue = "")]
        public string ECRSerialNumber
        {
            get
            {
                // The cast holds for an unset attribute because the default is empty text, so the
                // getter returns "" rather than null.
                return (string)this["ecrSerialNumber"];
            }
            set
            {
                // Writing marks the value in the in-memory section only; SectionManager.Save
                // writes it to the file.
                this["ecrSerialNumber"] = value;
            }
        }

        [Category("Device")]
        [ConfigurationProperty("liter", DefaultValue = "")]
        public string Liter
        {
            get
            {
                return (string)this["liter"];
            }
            set
            {
                this["liter"] = value;
            }
        }

        [Category("Device")]
        [ConfigurationProperty("serverId", DefaultValue = "")]
        public string ServerId
        {
            get
            {
                return (string)this["serverId"];
            }
            set
            {
                this["serverId"] = value;
            }
        }

        [Category("Device")]
        [ConfigurationProperty("recordId", DefaultValue = "")]
        public string RecordId
        {
            get
            {
                return (string)this["recordId"];
            }
            set
            {
                this["recordId"] = value;
            }
        }

        [Category("Device")]
        [ConfigurationProperty("partner", DefaultValue = "")]
        public string Partner
        {
            get
            {
                return (string)this["partner"];
            }
            set
            {
                this["partner"] = value;
            }
        }

        [Category("Device")]
        [ConfigurationProperty("object", DefaultValue = "")]
        public string Object
        {
            get
            {
                return (string)this["object"];
            }
            set
            {
                this["object"] = value;
            }
        }

        [Category("Device")]
        [ConfigurationProperty("exchangeFolderInbox", DefaultValue = "")]
        public string ExchangeFolderInbox
        {
            get
            {
                return (string)this["exchangeFolderInbox"];
            }
            set
            {
                this["exchangeFolderInbox"] = value;
            }
        }

        /// <summary>
        /// The stored name is the attribute's string, exchangeFolderOutBox, not the property name;
        /// changing that string changes which attribute existing files map to.
        /// </summary>
        [Category("Device")]
        [ConfigurationProperty("exchangeFolderOutBox", DefaultValue = "")]
        public string ExchangeFolderOutbox
        {
            get
            {
                return (string)this["exchangeFolderOutBox"];
            }
            set
            {
                this["exchangeFolderOutBox"] = value;
            }
        }
    }
}
