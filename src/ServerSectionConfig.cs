/*
 * Holds one server's settings as a System.Configuration section and also presents each setting as
 * a property-grid item. Every public property reads and writes a named entry through the section's
 * indexer, and its attributes set the grid category, order, converter and editor.
 * DynamicPropertyAttributesProvider, which the provider attributes name by string, rewrites each
 * item's attributes at display time. It locks items while the server runs, shows or hides them by
 * Interface, start types and flags, numbers and localizes the group labels, and finally asks the
 * current device server whether it supports the item. That device server is cached in
 * _currentDeviceServer: the provider fetches it lazily, and the ServerType setter replaces it and
 * resets Interface, BaudRate, RequestInterval and DocumentTypesList from it. Clients is not stored
 * in this section; each read rebuilds it from other sections that carry this ServerId and
 * publishes the list to GlobalData.
 */
using JalreTia.PropertyGridExt;
using System;
using System.Configuration;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO.Ports;
using System.Drawing.Design;
using System.Windows.Forms;
using Common;

using Telbebex.DeviceSetup;

namespace JalreTia
{

    /// <summary>
    /// Section type whose properties double as grid items. Several settings come in pairs. A
    /// private auto-property carries only the ConfigurationProperty attribute for a key, and a
    /// public property with the grid attributes reads and writes that same key through the indexer.
    /// The public property never reads the auto-property's own backing field.
    /// </summary>
    [TypeConverter(typeof(PropertiesDeluxeTypeConverter))]
    public class ServerSectionConfig : ConfigurationSection
    {
        /// <summary>
        /// Device server descriptor that drives visibility. While it is null, the provider hides
        /// most categories and skips its final capability check. It is filled on the first provider
        /// call that finds a current server, and it is replaced each time ServerType is set.
        /// </summary>
        private DeviceServer _currentDeviceServer;

        /// <summary>
        /// The field initializer runs once, when the instance is created. This section therefore
        /// keeps the manager that GlobalData held at that moment, even if GlobalData.SectionManager
        /// is reassigned later. Clients walks the sections of this manager.
        /// </summary>
        private SectionManager _sectionManager = GlobalData.SectionManager;

        /// <summary>
        /// Single list reused by Clients. Every read clears and refills this same object, so any
        /// earlier reference to it, including GlobalData.CurrentClientCollection, sees the new
        /// contents rather than a snapshot.
        /// </summary>
        private List<Client> _clients = new List<Client>();

        /// <summary>
        /// Name and id are written through their properties into the 'serverName' and 'serverId'
        /// entries. Started uses the id to query run state, and Clients uses it to find the client
        /// sections that belong to this server.
        /// </summary>
        public ServerSectionConfig(string newServerName, string newServerId)
        {
            ServerName = newServerName;
            ServerId = newServerId;
        }

        /// <summary>
        /// Chains with two empty strings, which match the declared configuration defaults of both
        /// entries. A section created this way has no name and no id until they are assigned.
        /// </summary>
        public ServerSectionConfig() : this("", "")
        {
            
        }

        // prepare call dynamic properties visibility and State inside of item in propertyGrid
        public void DynamicPropertyAttributesProvider(PropertyAttributes attributes)
        {
            // Called with one grid item's attributes, which it edits in place. The
            // PropertyAttributesProvider attributes name this method by string, so a rename must
            // update all of them. The device server is looked up only while the cache is empty. If
            // the manager returns null, the lookup repeats on the next call.
            if (_currentDeviceServer == null)
                _currentDeviceServer = GlobalData.ServerManager.GetCurrentServer();
            
            // Started asks the server manager on every call, so a running server makes every item
            // read-only. An item that is already read-only stays read-only when the server is
            // stopped.
            attributes.IsReadOnly = Started || attributes.IsReadOnly;

            // Matches the untranslated names from the Category attributes. Each branch replaces
            // Category with a numbered, localized label; for example, General becomes '1.'
            // followed by its translation. Sorting the labels as text therefore puts the groups in
            // digit order.
            switch (attributes.Category)
            {
                case "General":
                    attributes.Category = "1." + GlobalData.TranslateManager.Localize(attributes.Category);

                    // "ID", "Name" и "Тype" в сериализираните данни могат да се сменят!
                    // ID и Name са много важни параметри и не трябва да се сменят иначе конфигурацията може да е объркана!!!
                    if (attributes.Name != "ServerId" && attributes.Name != "ServerName" && attributes.Name != "ServerType")
                    {
                        // Clients appears only for a device server that reports MultiDevice, and
                        // only while the item is editable. Because Started made every item
                        // read-only above, Clients also disappears while the server runs.
                        if (attributes.Name == "Clients")
                        {
                            if (_currentDeviceServer != null)
                            {
                                attributes.IsBrowsable = _currentDeviceServer.MultiDevice && !attributes.IsReadOnly;
                            }
                            else
                            {
                                attributes.IsBrowsable = false;
                            }
                        }
                        else
                        {
                            // Every other General item, such as AutoStart, LastUpdateTime or
                            // DriverID, is shown as soon as a device server is known.
                            attributes.IsBrowsable = _currentDeviceServer != null;
                        }
                    }
                    break;

                case "ExtraSymbols":
                    // The whole group follows UseExtraSymbols. That flag is filed under Serial, so
                    // it is itself visible only for an interface whose name starts like Serial.
                    // For the six items named below, the switch replaces this group value with
                    // each item's own flag.
                    attributes.IsBrowsable = (_currentDeviceServer == null) ? false : UseExtraSymbols;
                    attributes.Category = "3." + GlobalData.TranslateManager.Localize(attributes.Category);

                    // Each pair follows one flag. With UseTerminatorKey false, both TerminatorKey
                    // and TerminatorKeyCount are hidden; turning it on shows both. Items not
                    // listed here, such as UseEnter or StringStartIndex, keep the group value.
                    switch (attributes.Name)
                    {
                        case "Suffix":
                            attributes.IsBrowsable = UseSuffixes;
                            break;
                        case "Prefix":
                            attributes.IsBrowsable = UsePrefixes;
                            break;
                        case "TerminatorKey":
                            attributes.IsBrowsable = UseTerminatorKey;
                            break;
                        case "TerminatorKeyCount":
                            attributes.IsBrowsable = UseTerminatorKey;
                            break;
                        case "PredictorKey":
                            attributes.IsBrowsable = UsePredictorKey;
                            break;
                        case "PredictorKeyCount":
                            attributes.IsBrowsable = UsePredictorKey;
                            break;
                        default: break;
                    }
                    break;

                case "InfoExchangeRules":
                    attributes.IsBrowsable = _currentDeviceServer != null;
                    
                    
                    // For the Driver and File interfaces this group is numbered 2, the same number
                    // the default branch gives to interface groups. For any other interface it is
                    // numbered 3, like the ExtraSymbols group.
                    if (Interface == Interfaces.Driver || Interface == Interfaces.File)
                    {
                        attributes.Category = "2." + GlobalData.TranslateManager.Localize(attributes.Category);
                    }
                    else
                    {
                        attributes.Category = "3." + GlobalData.TranslateManager.Localize(attributes.Category);
                    }

                    // Time items follow their start type. With StartTypeSendData set to Cycle,
                    // only SendDataInterval is shown; with ExactDateTime, only TimeToSendData;
                    // with EveryDayAtExactTime, only OnlyTimeToSendData. The get-data items follow
                    // StartTypeGetData the same way. A start type outside these three, such as
                    // WithServerStart, hides all three items.
                    switch (attributes.Name)
                    {
                        case "TimeToSendData":
                            attributes.IsBrowsable = StartTypeSendData == StartTypes.ExactDateTime;
                            break;
                        case "OnlyTimeToSendData":
                            attributes.IsBrowsable = StartTypeSendData == StartTypes.EveryDayAtExactTime;
                            break;
                        case "TimeToGetData":
                            attributes.IsBrowsable = StartTypeGetData == StartTypes.ExactDateTime;
                            break;
                        case "OnlyTimeToGetData":
                            attributes.IsBrowsable = StartTypeGetData == StartTypes.EveryDayAtExactTime;
                            break;
                        case "SendDataInterval":
                            attributes.IsBrowsable = StartTypeSendData == StartTypes.Cycle;
                            break;
                        case "GetDataInterval":
                            attributes.IsBrowsable = StartTypeGetData == StartTypes.Cycle;
                            break;
                        // The exchange folder is shown only for the File interface.
                        case "GlobalExchangeFolder":
                            attributes.IsBrowsable = Interface == Interfaces.File;
                            break;
                        // KIDField depends on MeasureUnit, so changing the unit to or from
                        // Consumer changes whether this item appears.
                        case "KIDField":
                            attributes.IsBrowsable = MeasureUnit == GoodsUnits.Consumer;
                            break;
                        default: break;
                    }
                    break;

                case "Security":
                    // Credentials appear only for the HTTP or SFTP interface, and only once a
                    // device server is known and ServerType is not empty.
                    attributes.IsBrowsable = (_currentDeviceServer == null || ServerType == "") ? false : (Interface == Interfaces.HTTP || Interface == Interfaces.SFTP);
                    attributes.Category = "4." + GlobalData.TranslateManager.Localize(attributes.Category);
                    break;

                case "Mago.Net":
                    // Group numbered 5. Its items need a known device server and a non-empty
                    // ServerType.
                    attributes.Category = "5." + GlobalData.TranslateManager.Localize(attributes.Category);
                    attributes.IsBrowsable = (_currentDeviceServer == null) ? false : (ServerType != "");
                    break;
                default:

                    // The remaining categories in this section name an interface: Serial, Network,
                    // HTTP and SFTP. When both the category and the interface name are longer than
                    // four characters, only their first five characters are compared; for example,
                    // 'Serial' against Serial compares 'Seria' with 'Seria'. Otherwise the whole
                    // strings must match, so HTTP and SFTP need an exact match. Either way,
                    // ServerType must be non-empty.
                    if (attributes.Category.Length > 4 && Interface.ToString().Length > 4)
                        attributes.IsBrowsable = attributes.Category.Substring(0, 5) == Interface.ToString().Substring(0, 5) && ServerType != "";
                    else
                        attributes.IsBrowsable = attributes.Category == Interface.ToString() && ServerType != "";


                    if (attributes.IsBrowsable)
                    {
                        // A visible interface group is labelled '2.' plus the translated word
                        // Interface and the translated category, so it sorts after General. Hidden
                        // groups keep their raw name.
                        attributes.Category = "2." + GlobalData.TranslateManager.Localize("Interface") + " " + GlobalData.TranslateManager.Localize(attributes.Category);
                    }
                    break;
            }

            
            // Runs for every item, hidden or not, before the device check.
            attributes.DisplayName = GlobalData.TranslateManager.Localize(attributes.DisplayName);

            // Without a device server, the branch results stand and the check below is skipped.
            // Otherwise the device server's runtime type must expose a bool property named '_'
            // plus the item name, for example '_Prefix' for Prefix. Because && stops at a false
            // left side, the lookup runs only for items that are still visible. For those items, a
            // missing property makes GetProperty return null and GetValue throw, and a non-bool
            // value fails the cast.
            if (_currentDeviceServer == null)
                return;

            // Check parent device for supported grid item
            attributes.IsBrowsable = attributes.IsBrowsable && (bool)_currentDeviceServer.GetType().GetProperty("_" + attributes.Name).GetValue(_currentDeviceServer);
        }

        #region Private parameters (can't be seen in PropertyGrid)

        /// <summary>
        /// Base members are redeclared with new so that Browsable(false) can be attached to them,
        /// which keeps these inherited configuration details out of the grid. Each getter forwards
        /// straight to the base implementation.
        /// </summary>
        [Browsable(false)]
        public new ElementInformation ElementInformation
        {
            get
            {
                return base.ElementInformation;
            }
        }

        [Browsable(false)]
        public new ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return base.LockAllAttributesExcept;
            }
        }

        [Browsable(false)]
        public new SectionInformation SectionInformation
        {
            get
            {
                return base.SectionInformation;
            }
        }

        [Browsable(false)]
        public new ConfigurationLockCollection LockAttributes
        {
            get
            {
                return base.LockAttributes;
            }
        }

        [Browsable(false)]
        public new ConfigurationLockCollection LockElements
        {
            get
            {
                return base.LockElements;
            }
        }

        /// <summary>
        /// This is the only writable member of the group. Its setter passes the value to the base
        /// member unchanged.
        /// </summary>
        [Browsable(false)]
        public new bool LockItem
        {
            get
            {
                return base.LockItem;
            }
            set
            {
                base.LockItem = value;
            }
        }

        [Browsable(false)]
        public new ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return base.LockAllElementsExcept;
            }
        }
        #endregion // Private parameters (can't be seen in PropertyGrid)

        #region Custom configuration parameters

        #region General

        /// <summary>
        /// Read-only in the grid whenever the server runs, like every provider-driven item.
        /// Otherwise it is visible in General once a device server is known and supports it.
        /// </summary>
        [ConfigurationProperty("lastUpdateTime")]
        [PropertyOrder(110)]
        [DisplayName("LastUpdateTime")]
        [Category("General")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        public DateTime LastUpdateTime
        {
            get
            {
                return (DateTime)this["lastUpdateTime"];
            }
            set
            {
                this["lastUpdateTime"] = value;
            }
        }

        /// <summary>
        /// Key that ties this section to the server manager and to client sections. It is hidden
        /// from the grid and carries no provider attribute, so its static Browsable(false) decides
        /// its visibility.
        /// </summary>
        [PropertyOrder(5)]
        [Category("General")]
        [Browsable(false)]
        [ReadOnly(true)]
        [DisplayName("ServerId")]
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

        /// <summary>
        /// Statically read-only and excluded from the General visibility switch. The provider keeps
        /// an existing read-only flag, so the item stays read-only in the grid. In this class it is
        /// set by the two-argument constructor.
        /// </summary>
        [Category("General")]
        [DisplayName("ServerName")]
        [ReadOnly(true)]
        [PropertyOrder(10)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("serverName", DefaultValue = "")]
        public string ServerName
        {
            get
            {
                return (string)this["serverName"];
            }
            set
            {
                this["serverName"] = value;
            }
        }

        /// <summary>
        /// Changing the type rebuilds the device server link and resets dependent settings. It
        /// therefore overwrites any Interface, BaudRate, RequestInterval and DocumentTypesList
        /// chosen before.
        /// </summary>
        [Category("General")]
        [TypeConverter(typeof(ServerTypeConverter))]
        [PropertyOrder(20)]
        [DisplayName("ServerType")]
        [ConfigurationProperty("serverType")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        public string ServerType
        {
            get
            {
                return (string)this["serverType"];
            }
            set
            {
                this["serverType"] = value;

                // The cached device server is replaced in three steps: the current one is fetched,
                // removed from the manager by its ServerId, and then the current server is fetched
                // again. The defaults below come from that second object. Both lookups must return
                // a server, because a null result makes the member accesses throw.
                _currentDeviceServer = GlobalData.ServerManager.GetCurrentServer();
                GlobalData.ServerManager.RemoveServer(_currentDeviceServer.ServerId);
                _currentDeviceServer = GlobalData.ServerManager.GetCurrentServer();

                // Takes the first supported interface, so SupportedInterfaces must hold at least
                // one entry. This change also moves the visible interface groups and can renumber
                // InfoExchangeRules in the provider.
                Interface = _currentDeviceServer.SupportedInterfaces[0];
                BaudRate = _currentDeviceServer.DefaultBaudRate;
                RequestInterval = _currentDeviceServer.DefaultRequestInterval;
                // Each document type with a non-empty localized name is appended, followed by ';'.
                // For example, two types give "A;B;". Types with an empty localization are
                // skipped. The list starts empty, so the previous type's document types are dropped.
                DocumentTypesList = "";
                if (_currentDeviceServer.DocumentTypes != null)
                    for (int i = 0; i < _currentDeviceServer.DocumentTypes.Count; i++)
                    {
                        // Localize is called twice per entry with the document type's ToString
                        // text. The stored list therefore holds translated names, not raw type
                        // names.
                        var mo = _currentDeviceServer.DocumentTypes[i];
                        if(!string.IsNullOrEmpty(GlobalData.TranslateManager.Localize(mo.ToString())))
                            DocumentTypesList += GlobalData.TranslateManager.Localize(mo.ToString()) + ";";
                    }
                    

            }
        }

        /// <summary>
        /// Declares the 'interfaceData' entry that Interface reads and writes. Interface goes
        /// through the indexer and never uses this auto-property's backing field.
        /// </summary>
        [PropertyOrder(30)]
        [ConfigurationProperty("interfaceData")]
        [Browsable(false)]
        public Interfaces InterfaceData { get; set; }

        /// <summary>
        /// DefaultValue here is the component-model attribute used by the grid, not a configuration
        /// default. Changing Interface changes which interface groups the provider shows and
        /// whether InfoExchangeRules is numbered 2 or 3.
        /// </summary>
        [Category("General")]
        [PropertyOrder(30)]
        [TypeConverter(typeof(InterfaceTypeConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [DefaultValue(Interfaces.Serial)]
        [DisplayName("Interface")]
        public Interfaces Interface
        {
            get
            {
                return (Interfaces)this["interfaceData"];
            }
            set
            {
                this["interfaceData"] = value;
            }
        }

		/// <summary>
		/// Stored in 'enabled' with a configuration default of false, and hidden from the grid.
		/// </summary>
		[Category("General")]
        [DisplayName("Enabled")]
        [Browsable(false)]
        [ConfigurationProperty("enabled", DefaultValue = false)]
		public Boolean Enabled
		{
			get
			{
                return (Boolean)this["enabled"];
			}
			set
			{
                this["enabled"] = value;
			}
		}

        [Category("General")]
        [DefaultValue(false)]
        [DisplayName("Started")]
        [ReadOnly(true)]
        [PropertyOrder(90)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [ConfigurationProperty("started")]
        public Boolean Started
        {
            // Read-only view of run state. While GlobalData.ServerManager exists, the answer comes
            // from the manager by ServerId; the stored 'started' entry counts only when the
            // manager is null. The provider reads this value for every item.
            get
            {
                if (GlobalData.ServerManager != null)
                {
                    return GlobalData.ServerManager.IsServerStarted(ServerId);
                }

                return (Boolean)this["started"];
            }
        }

        /// <summary>
        /// Stored in 'autoStart'. DefaultValue(false) here only guides the grid, because the
        /// ConfigurationProperty attribute declares no default.
        /// </summary>
        [Category("General")]
        [DefaultValue(false)]
        [DisplayName("AutoStart")]
        [PropertyOrder(50)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [ConfigurationProperty("autoStart")]

        public Boolean AutoStart
        {
            get
            {
                return (Boolean)this["autoStart"];
            }
            set
            {
                this["autoStart"] = value;
            }
        }

        [Category("General")]
        [DisplayName("Devices")]
        [PropertyOrder(80)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [Editor(typeof(ExtendedPropertiesCollectionEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(CollectionTypeConverter))]
        public List<Client> Clients
        {
            // Rebuilt on every read from the section manager. A section counts as a client of this
            // server when it has an 'ecrSerialNumber' property and its 'serverId' value equals
            // ServerId. Such a section must also define liter, recordId, partner, object,
            // exchangeFolderInbox and exchangeFolderOutBox with non-null values, or the ToString
            // calls throw. Clients has no ConfigurationProperty, so none of it is saved in this
            // section.
            get
            {
                _clients.Clear();
                foreach (ConfigurationSection section in _sectionManager.Sections())
                    if (section.ElementInformation.Properties["ecrSerialNumber"] != null)
                        if (section.ElementInformation.Properties["serverId"].Value.ToString() == ServerId)
                        {
                            Client client = new Client()
                            {
                                ECRSerialNumber = section.ElementInformation.Properties["ecrSerialNumber"].Value.ToString(),
                                Liter = section.ElementInformation.Properties["liter"].Value.ToString(),
                                ServerId = section.ElementInformation.Properties["serverId"].Value.ToString(),
                                RecordId = section.ElementInformation.Properties["recordId"].Value.ToString(),
                                Partner = section.ElementInformation.Properties["partner"].Value.ToString(),
                                Object = section.ElementInformation.Properties["object"].Value.ToString(),
                                ExchangeFolderInbox = section.ElementInformation.Properties["exchangeFolderInbox"].Value.ToString(),
                                ExchangeFolderOutbox = section.ElementInformation.Properties["exchangeFolderOutBox"].Value.ToString()
                            };
                            _clients.Add(client);
                        }

                // Publishes the same list object to GlobalData, so other code sees this server's
                // clients and every later refill of that list.
                GlobalData.CurrentClientCollection = _clients;

                return _clients;
            }

            // Replaces the reused list. The next read clears the assigned list and refills it from
            // the sections, so edits held only in that list do not survive a read.
            set
            {
                _clients = value;
            }
        }

        /// <summary>
        /// Hidden key holder for DriverID. The DefaultValue here is the component-model attribute.
        /// </summary>
        [DefaultValue(0)]
        [ConfigurationProperty("driverHidden")]
        private int DriverHidden { get; set; }

        /// <summary>
        /// Driver chosen through DMDriverTypeConverter and stored as an int in 'driverHidden'. It
        /// is shown in General once a device server is known.
        /// </summary>
        [Category("General")]
        [DefaultValue(0)]
        [DisplayName("Driver")]
        [PropertyOrder(90)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(DMDriverTypeConverter))]
        public int DriverID
        {
            get
            {
                return (int)this["driverHidden"];
            }
            set
            {
                this["driverHidden"] = value;
            }
        }
        #endregion // General

        #region Serial

        #region ExtraSymbols

        /// <summary>
        /// Gate for the whole ExtraSymbols group in the provider, although it is filed under
        /// Serial. The getter indexes base and the setter indexes this; since this class declares
        /// no indexer, both reach the same entry.
        /// </summary>
        [Category("Serial")]
        [DefaultValue(true)]
        [DisplayName("UseExtraSymbols")]
        [PropertyOrder(70)]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("useExtraSymbols")]
        public bool UseExtraSymbols
        {
            get
            {
                return (bool)base["useExtraSymbols"];
            }

            set
            {
                this["useExtraSymbols"] = value;
            }
        }

        /// <summary>
        /// Port kept as text and chosen through PortNumberConverter. Like the other Serial items,
        /// it shows only while the interface name shares its first five characters with Serial.
        /// </summary>
        [Category("Serial")]
        [PropertyOrder(10)]
        [DefaultValue("1")]
        [DisplayName("PortNumber")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(PortNumberConverter))]
        [ConfigurationProperty("portNumber")]
        public string PortNumber
        {
            get
            {
                return (string)this["portNumber"];
            }
            set
            {
                this["portNumber"] = value;
            }
        }

        /// <summary>
        /// Hidden key holder for BaudRate.
        /// </summary>
        [ConfigurationProperty("baudRateData")]
        private BaudRates BaudRateData { get; set; }

        /// <summary>
        /// Reset to the device server's DefaultBaudRate whenever ServerType is set.
        /// </summary>
        [Category("Serial")]
        [DefaultValue(BaudRates.bps9600)]
        [DisplayName("BaudRate")]
        [PropertyOrder(20)]
        [TypeConverter(typeof(EnumTypeConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        public BaudRates BaudRate
        {
            get
            {
                return (BaudRates)this["baudRateData"];
            }
            set
            {
                this["baudRateData"] = value;
            }
        }

        /// <summary>
        /// Data bits, parity and stop bits use the System.IO.Ports types. They sit in a region
        /// labelled ExtraSymbols, but the provider goes by their Serial category.
        /// </summary>
        [Category("Serial")]
        [DefaultValue(8)]
        [DisplayName("DataBits")]
        [PropertyOrder(30)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("dataBits")]
        public int DataBits
        {
            get
            {
                return (int)this["dataBits"];
            }
            set
            {
                this["dataBits"] = value;
            }
        }

        [Category("Serial")]
        [DefaultValue(Parity.None)]
        [DisplayName("Parity")]
        [PropertyOrder(40)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("parity")]
        public Parity Parity
        {
            get
            {
                return (Parity)this["parity"];
            }
            set
            {
                this["parity"] = value;
            }
        }

        [Category("Serial")]
        [DefaultValue(StopBits.One)]
        [DisplayName("StopBit")]
        [PropertyOrder(50)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stopBit")]
        public StopBits StopBit
        {
            get
            {
                return (StopBits)this["stopBit"];
            }
            set
            {
                this["stopBit"] = value;
            }
        }
        #endregion // ExtraSymbols

        #endregion // Serial

        #region Network

        /// <summary>
        /// Network items show when Network and the interface name share their first five
        /// characters. If the interface name has four characters or fewer, they must match exactly
        /// instead. IPValidator acts as the converter for the typed text.
        /// </summary>
        [Category("Network")]
        [DefaultValue("localhost")]
        [DisplayName("IPAddress")]
        [PropertyOrder(10)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(IPValidator))]
        [ConfigurationProperty("ipAddress")]
        public string IPAddress
        {
            get
            {
                return (string)this["ipAddress"];
            }
            set
            {
                this["ipAddress"] = value;
            }
        }

        /// <summary>
        /// Port kept as a string, with an empty configuration default.
        /// </summary>
        [Category("Network")]
        [DisplayName("IPPort")]
        [PropertyOrder(20)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("ipPort", DefaultValue = "")]
        public string IPPort
        {
            get
            {
                return (string)this["ipPort"];
            }
            set
            {
                this["ipPort"] = value;
            }
        }

        /// <summary>
        /// MAC address stored as text, empty by default.
        /// </summary>
        [Category("Network")]
        [DisplayName("MACAddress")]
        [PropertyOrder(30)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("macAddress", DefaultValue = "")]
        public string MACAddress
        {
            get
            {
                return (string)this["macAddress"];
            }
            set
            {
                this["macAddress"] = value;
            }
        }
        #endregion // Network

        #region HTTP

        /// <summary>
        /// HTTP has four letters, so the provider requires Interface.ToString() to equal HTTP
        /// exactly. The same interface also shows the Security group.
        /// </summary>
        [Category("HTTP")]
        [DisplayName("HTTPAddress")]
        [PropertyOrder(133)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("httpAddress")]
        public string HTTPAddress
        {
            get
            {
                return (string)this["httpAddress"];
            }
            set
            {
                this["httpAddress"] = value;
            }
        }

        /// <summary>
        /// Port held as an int in 'httpPort'. The grid default is given as the text '80'.
        /// </summary>
        [Category("HTTP")]
        [DefaultValue("80")]
        [DisplayName("HTTPPort")]
        [PropertyOrder(134)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("httpPort")]
        public int HTTPPort
        {
            get
            {
                return (int)this["httpPort"];
            }
            set
            {
                this["httpPort"] = value;
            }
        }
        #endregion // HTTP

        #region ExtraSymbols

        /// <summary>
        /// Hidden key holder for SymbolFilterType.
        /// </summary>
        [ConfigurationProperty("symbolFilterTypeHidden")]
        private SymbolFilterTypes SymbolFilterTypeHidden { get; set; }

        /// <summary>
        /// Filter type picked through SymbolFilterTypesConverter. It has no entry in the provider's
        /// inner switch, so it follows the group value from UseExtraSymbols.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue(SymbolFilterTypes.Numeric)]
        [DisplayName("SymbolFilterType")]
        [PropertyOrder(101)]
        [TypeConverter(typeof(SymbolFilterTypesConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        public SymbolFilterTypes SymbolFilterType
        {
            get
            {
                return (SymbolFilterTypes)this["symbolFilterTypeHidden"];
            }
            set
            {
                this["symbolFilterTypeHidden"] = value;
            }
        }

        /// <summary>
        /// Shows or hides Prefix in the provider.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue(false)]
        [DisplayName("UsePrefixes")]
        [PropertyOrder(110)]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("usePrefixes")]
        public bool UsePrefixes
        {
            get
            {
                return (bool)this["usePrefixes"];
            }
            set
            {
                this["usePrefixes"] = value;
            }
        }

        /// <summary>
        /// Visible only while UsePrefixes is true, because the provider assigns that flag over the
        /// group value. The Description lists the accepted tokens as the grid shows them.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue("<Default>")]
        [DisplayName("Prefix")]
        [Description("@,<CHR1>,...,<CHR255>,<KeyEnter>,<KeyTab>,<KeyA>...,<User>,<Client>,<SleepK>(K*10ms)")]
        [PropertyOrder(120)]
        [TypeConverter(typeof(DefaultStringConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("prefix")]
        public string Prefix
        {
            get
            {
                return (string)this["prefix"];
            }
            set
            {
                this["prefix"] = value;
            }
        }

        /// <summary>
        /// Both replacement strings use DefaultStringConverter and have no entry in the provider's
        /// inner switch, so they follow the group value from UseExtraSymbols.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue("<Default>")]
        [DisplayName("ReplacementString")]
        [Description("@")]
        [PropertyOrder(300)]
        [TypeConverter(typeof(DefaultStringConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("replacementString")]
        public string ReplacementString
        {
            get
            {
                return (string)this["replacementString"];
            }
            set
            {
                this["replacementString"] = value;
            }
        }

        [Category("ExtraSymbols")]
        [DefaultValue("<Default>")]
        [DisplayName("ReplacingString")]
        [Description("@")]
        [PropertyOrder(300)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(DefaultStringConverter))]
        [ConfigurationProperty("replacingString")]
        public string ReplacingString
        {
            get
            {
                return (string)this["replacingString"];
            }
            set
            {
                this["replacingString"] = value;
            }
        }

        /// <summary>
        /// Shows or hides Suffix in the provider.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue(false)]
        [DisplayName("UseSuffixes")]
        [PropertyOrder(130)]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("useSuffixes")]
        public bool UseSuffixes
        {
            get
            {
                return (bool)this["useSuffixes"];
            }
            set
            {
                this["useSuffixes"] = value;
            }
        }

        /// <summary>
        /// Visible only while UseSuffixes is true. Its token list omits the &lt;User&gt; and
        /// &lt;Client&gt; entries that the Prefix description includes.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue("<Default>")]
        [DisplayName("Suffix")]
        [Description("@,<CHR1>,...,<CHR255>,<KeyEnter>,<KeyTab>,<KeyA>...,<SleepK>(K*10ms)")]
        [PropertyOrder(140)]
        [TypeConverter(typeof(DefaultStringConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("suffix")]
        public string Suffix
        {
            get
            {
                return (string)this["suffix"];
            }
            set
            {
                this["suffix"] = value;
            }
        }

        /// <summary>
        /// Controls both TerminatorKey and TerminatorKeyCount in the provider.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue(false)]
        [DisplayName("UseTerminatorKey")]
        [PropertyOrder(150)]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("useTerminatorKey")]
        public bool UseTerminatorKey
        {
            get
            {
                return (bool)this["useTerminatorKey"];
            }
            set
            {
                this["useTerminatorKey"] = value;
            }
        }
        /// <summary>
        /// Controls both PredictorKey and PredictorKeyCount. Its order of 105 is lower than
        /// Prefix's 110.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue(false)]
        [DisplayName("UsePredictorKey")]
        [PropertyOrder(105)]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("usePredictorKey")]
        public bool UsePredictorKey
        {
            get
            {
                return (bool)this["usePredictorKey"];
            }
            set
            {
                this["usePredictorKey"] = value;
            }
        }

        /// <summary>
        /// Windows Forms key value, with Keys.None as the grid default.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue(Keys.None)]
        [DisplayName("TerminatorKey")]
        [PropertyOrder(160)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("terminatorKey")]
        public Keys TerminatorKey
        {
            get
            {
                return (Keys)this["terminatorKey"];
            }
            set
            {
                this["terminatorKey"] = value;
            }
        }

        /// <summary>
        /// Count stored as an int with a grid default of 1. It is shown together with
        /// TerminatorKey.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue(1)]
        [DisplayName("TerminatorKeyCount")]
        [PropertyOrder(161)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("terminatorKeyCount")]
        public int TerminatorKeyCount
        {
            get
            {
                return (int)this["terminatorKeyCount"];
            }
            set
            {
                this["terminatorKeyCount"] = value;
            }
        }

        /// <summary>
        /// This key and its count, at orders 106 and 107, follow UsePredictorKey.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue(Keys.None)]
        [DisplayName("PredictorKey")]
        [PropertyOrder(106)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("predictorKey")]
        public Keys PredictorKey
        {
            get
            {
                return (Keys)this["predictorKey"];
            }
            set
            {
                this["predictorKey"] = value;
            }
        }

        [Category("ExtraSymbols")]
        [DefaultValue(1)]
        [DisplayName("PredictorKeyCount")]
        [PropertyOrder(107)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("predictorKeyCount")]
        public int PredictorKeyCount
        {
            get
            {
                return (int)this["predictorKeyCount"];
            }
            set
            {
                this["predictorKeyCount"] = value;
            }
        }

        /// <summary>
        /// Flag without an entry in the provider's inner switch, so it follows the group value.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue(true)]
        [DisplayName("UseEnter")]
        [PropertyOrder(170)]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("useEnter")]
        public bool UseEnter
        {
            get
            {
                return (bool)this["useEnter"];
            }
            set
            {
                this["useEnter"] = value;
            }
        }

        /// <summary>
        /// Start index and output length are kept as text, with grid defaults of '1' and '0'. No
        /// numeric conversion happens in this class.
        /// </summary>
        [Category("ExtraSymbols")]
        [DefaultValue("1")]
        [DisplayName("StringStartIndex")]
        [PropertyOrder(171)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stringStartIndex")]
        public string StringStartIndex
        {
            get
            {
                return (string)this["stringStartIndex"];
            }
            set
            {
                this["stringStartIndex"] = value;
            }
        }

        [Category("ExtraSymbols")]
        [DefaultValue("0")]
        [DisplayName("StringLengthOut")]
        [PropertyOrder(172)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stringLengthOut")]
        public string StringLengthOut
        {
            get
            {
                return (string)this["stringLengthOut"];
            }
            set
            {
                this["stringLengthOut"] = value;
            }
        }
        #endregion // ExtraSymbols

        #region InfoExchangeRules
        /// <summary>
        /// Reset to the device server's DefaultRequestInterval whenever ServerType is set. The grid
        /// default is 30.
        /// </summary>
        [Category("InfoExchangeRules")]
        [DefaultValue(30)]
        [DisplayName("RequestInterval")]
        [PropertyOrder(60)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("requestInterval")]
        public int RequestInterval
        {
            get
            {
                return (int)this["requestInterval"];
            }
            set
            {
                this["requestInterval"] = value;
            }
        }

        /// <summary>
        /// Option3, Option2 and Option1 are declared in reverse, but their PropertyOrder values of
        /// 1210, 1220 and 1230 put Option1 first.
        /// </summary>
        [Category("InfoExchangeRules")]
        [DisplayName("Option3")]
        [PropertyOrder(1230)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("option3")]
        public string Option3
        {
            get
            {
                return (string)this["option3"];
            }
            set
            {
                this["option3"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [DisplayName("Option2")]
        [PropertyOrder(1220)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("option2")]
        public string Option2
        {
            get
            {
                return (string)this["option2"];
            }
            set
            {
                this["option2"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [DisplayName("Option1")]
        [PropertyOrder(1210)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("option1")]
        public string Option1
        {
            get
            {
                return (string)this["option1"];
            }
            set
            {
                this["option1"] = value;
            }
        }

        /// <summary>
        /// Hidden key holder for FileType, with XML as its grid default.
        /// </summary>
        [DefaultValue(FileTypes.XML)]
        [Browsable(false)]
        [ConfigurationProperty("fileType")]
        private FileTypes fileType { get; set; }

        /// <summary>
        /// File format chosen through FileTypesConverter.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(200)]
        [DisplayName("FileType")]
        [DefaultValue(FileTypes.XML)]
        [TypeConverter(typeof(FileTypesConverter))]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        public FileTypes FileType
        {
            get
            {
                return (FileTypes)this["fileType"];
            }
            set
            {
                this["fileType"] = value;
            }
        }

        /// <summary>
        /// Hidden key holder for DocumentType.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(MIOperation.Sale)]
        [ConfigurationProperty("documentType")]
        private MIOperation documentType { get; set; }

        /// <summary>
        /// Single operation stored in 'documentType' and shown under the display name
        /// DocumentTypes. The ';'-separated DocumentTypesList is a separate entry.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(906)]
        [DefaultValue(MIOperation.Sale)]
        [DisplayName("DocumentTypes")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(DocumentTypeConverter))]
        public MIOperation DocumentType
        {
            get
            {
                return (MIOperation)this["documentType"];
            }
            set
            {
                this["documentType"] = value;
            }
        }

        [ConfigurationProperty("startTypeSendDataHidden")]
        private StartTypes StartTypeSendDataHidden { get; set; }

        /// <summary>
        /// Decides which of TimeToSendData, OnlyTimeToSendData and SendDataInterval the provider
        /// shows.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(100)]
        [DisplayName("StartTypeSendData")]
        [DefaultValue(StartTypes.WithServerStart)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(StartTypesConverter))]
        public StartTypes StartTypeSendData
        {
            get
            {
                return (StartTypes)this["startTypeSendDataHidden"];
            }
            set
            {
                this["startTypeSendDataHidden"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(110)]
        [DisplayName("TimeToSendData")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("timeToSendData")]
        public DateTime TimeToSendData
        {
            get
            {
                // A stored instant before 2000-01-01 00:00 is reported as the current moment
                // instead; for example, 1999-12-31 23:59 reads back as DateTime.Now. The
                // substitute is not written back. The threshold string is parsed with
                // DateTime.Parse on every read.
                if ((DateTime)this["timeToSendData"] < DateTime.Parse("2000-01-01 00:00:00"))
                    return DateTime.Now;
                else
                    return (DateTime)this["timeToSendData"];
            }
            set
            {
                this["timeToSendData"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [DefaultValue("12:00:00")]
        [DisplayName("OnlyTimeToSendData")]
        [PropertyOrder(110)]
        [Description("HH:MM:SS")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("onlyTimeToSendData")]
        public TimeSpan OnlyTimeToSendData
        {
            get
            {
                // Reads TimeToSendData, so it inherits the DateTime.Now substitution. It
                // round-trips the value through a minute-precision string to drop seconds and
                // fractions, then returns the time of day; for example, 14:35:50 gives 14:35:00.
                DateTime sendTime = TimeToSendData;
                sendTime = DateTime.Parse(sendTime.ToString("yyyy-MM-dd HH:mm"));
                return sendTime.TimeOfDay;
            }
            set
            {
                // The TimeSpan's text is appended to the custom format string. Its digits pass
                // through as literals and each ':' becomes the culture's time separator. For
                // 12:30:00, the format 'yyyy-MM-dd 12:30:00' yields today at 12:30, which is then
                // written to TimeToSendData.
                TimeToSendData = DateTime.Parse(DateTime.Today.ToString("yyyy-MM-dd " + value));
            }
        }

        /// <summary>
        /// Interval kept as text, with a configuration default of '30'. It is shown only when
        /// StartTypeSendData is Cycle.
        /// </summary>
        [Category("InfoExchangeRules")]
        [DisplayName("SendDataInterval")]
        [PropertyOrder(111)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("sendDataInterval", DefaultValue = "30")]
        public string SendDataInterval
        {
            get
            {
                return (string)this["sendDataInterval"];
            }
            set
            {
                this["sendDataInterval"] = value;
            }
        }

        /// <summary>
        /// Hidden key holder for StartTypeGetData.
        /// </summary>
        [ConfigurationProperty("startTypeGetData")]
        private StartTypes startTypeGetData { get; set; }

        /// <summary>
        /// Decides which of TimeToGetData, OnlyTimeToGetData and GetDataInterval appear.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(120)]
        [DefaultValue(StartTypes.WithServerStart)]
        [DisplayName("StartTypeGetData")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(StartTypesConverter))]
        public StartTypes StartTypeGetData
        {
            get
            {
                return (StartTypes)this["startTypeGetData"];
            }
            set
            {
                this["startTypeGetData"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(130)]
        [DisplayName("TimeToGetData")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("timeToGetData")]
        public DateTime TimeToGetData
        {
            get
            {
                // Same substitution as TimeToSendData: any value before 2000-01-01 reads as
                // DateTime.Now, and the substitute is not stored.
                if ((DateTime)this["timeToGetData"] < DateTime.Parse("2000-01-01"))
                    return DateTime.Now;
                else
                    return (DateTime)this["timeToGetData"];
            }
            set { this["timeToGetData"] = value; }

        }
        
        [Category("InfoExchangeRules")]
        [DefaultValue("12:00:00")]
        [DisplayName("OnlyTimeToGetData")]
        [PropertyOrder(130)]
        [Description("HH:MM:SS")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("onlyTimeToGetData")]
        public TimeSpan OnlyTimeToGetData
        {
            get
            {
                // Mirrors OnlyTimeToSendData over TimeToGetData and drops seconds on read.
                DateTime getTime = TimeToGetData;
                getTime = DateTime.Parse(getTime.ToString("yyyy-MM-dd HH:mm"));
                return getTime.TimeOfDay;
            }
            set
            {
                // Writes today's date with the given time into TimeToGetData, building the string
                // through the format in the same way as the send-data setter.
                TimeToGetData = DateTime.Parse(DateTime.Today.ToString("yyyy-MM-dd " + value));
            }
        }

        /// <summary>
        /// Text interval with a configuration default of '30'. It is shown only for the Cycle start
        /// type.
        /// </summary>
        [Category("InfoExchangeRules")]
        [DisplayName("GetDataInterval")]
        [PropertyOrder(131)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("getDataInterval", DefaultValue = "30")]
        public string GetDataInterval
        {
            get
            {
                return (string)this["getDataInterval"];
            }
            set
            {
                this["getDataInterval"] = value;
            }
        }

        /// <summary>
        /// Folder picked with DirectoryNameEditor. The provider shows it only for the File
        /// interface.
        /// </summary>
        [Category("InfoExchangeRules")]
        [DisplayName("GlobalExchangeFolder")]
        [PropertyOrder(132)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [Editor(typeof(DirectoryNameEditor), typeof(UITypeEditor))]
        [ConfigurationProperty("globalExchangeFolder")]
        public string GlobalExchangeFolder
        {
            get
            {
                return (string)this["globalExchangeFolder"];
            }
            set
            {
                this["globalExchangeFolder"] = value;
            }
        }

        /// <summary>
        /// Identifier choice for goods, stored as its enum type.
        /// </summary>
        [Category("InfoExchangeRules")]
        [DisplayName("GoodsIDField")]
        [PropertyOrder(133)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("goodsIDField")]
        public GoodIDFields GoodsIDField
        {
            get
            {
                return (GoodIDFields)this["goodsIDField"];
            }
            set
            {
                this["goodsIDField"] = value;
            }
        }

        /// <summary>
        /// Identifier choice for partners, stored as its enum type.
        /// </summary>
        [Category("InfoExchangeRules")]
        [DisplayName("PartnerIDField")]
        [PropertyOrder(133)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("partnerIDField")]
        public PartnerIDFields PartnerIDField
        {
            get
            {
                return (PartnerIDFields)this["partnerIDField"];
            }
            set
            {
                this["partnerIDField"] = value;
            }
        }

        /// <summary>
        /// Shown only when MeasureUnit is Consumer.
        /// </summary>
        [Category("InfoExchangeRules")]
        [DisplayName("KIDField")]
        [PropertyOrder(134)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("kIDField")]
        public KIDFields KIDField
        {
            get
            {
                return (KIDFields)this["kIDField"];
            }
            set
            {
                this["kIDField"] = value;
            }
        }

        /// <summary>
        /// Its value decides whether KIDField is visible.
        /// </summary>
        [Category("InfoExchangeRules")]
        [DisplayName("MeasureUnit")]
        [PropertyOrder(133)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("measureUnit")]
        public GoodsUnits MeasureUnit
        {
            get
            {
                return (GoodsUnits)this["measureUnit"];
            }
            set
            {
                this["measureUnit"] = value;
            }
        }

        /// <summary>
        /// Group picked through GroupTypeConverter and stored as text.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(135)]
        [DisplayName("GoodsGroup")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(GroupTypeConverter))]
        [ConfigurationProperty("goodsGroup")]
        public string GoodsGroup
        {
            get
            {
                return (string)this["goodsGroup"];
            }
            set
            {
                this["goodsGroup"] = value;
            }
        }

        /// <summary>
        /// Range bounds stored as DateTime entries. The grid default is given as the string
        /// '2000-01-01'.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(136)]
        [DefaultValue("2000-01-01")]
        [DisplayName("StartDate")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("startDate")]
        public DateTime StartDate
        {
            get
            {
                return (DateTime)this["startDate"];
            }
            set { this["startDate"] = value; }

        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(137)]
        [DefaultValue("2000-01-01")]
        [DisplayName("EndDate")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("endDate")]
        public DateTime EndDate
        {
            get
            {
                return (DateTime)this["endDate"];
            }
            set
            {
                this["endDate"] = value;
            }
        }

        /// <summary>
        /// Edited with GroupsEditor and stored as a single string.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(138)]
        [DefaultValue("")]
        [DisplayName("GoodsGroupList")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [Editor(typeof(GroupsEditor), typeof(UITypeEditor))]
        [ConfigurationProperty("goodsGroupList")]
        public string GoodsGroupList
        {
            get
            {
                return (string)this["goodsGroupList"];
            }
            set
            {
                this["goodsGroupList"] = value;
            }
        }

        /// <summary>
        /// Edited with PartnersGroupsEditor and stored as a single string.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(138)]
        [DefaultValue("")]
        [DisplayName("PartnersGroupsList")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [Editor(typeof(PartnersGroupsEditor), typeof(UITypeEditor))]
        [ConfigurationProperty("partnersGroupsList")]
        public string PartnersGroupsList
        {
            get
            {
                return (string)this["partnersGroupsList"];
            }
            set
            {
                this["partnersGroupsList"] = value;
            }
        }

        /// <summary>
        /// Overwritten by the ServerType setter with the device server's localized document types,
        /// each followed by ';'. DocumentTypesEditor can edit it afterwards.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(139)]
        [DisplayName("DocumentTypesList")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [Editor(typeof(DocumentTypesEditor), typeof(UITypeEditor))]
        [ConfigurationProperty("documentTypesList")]
        public string DocumentTypesList
        {
            get
            {
                return (string)this["documentTypesList"];
            }
            set
            {
                this["documentTypesList"] = value;
            }
        }

        /// <summary>
        /// Number of decimal places, with a grid default of 2.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(140)]
        [DefaultValue(2)]
        [DisplayName("DecimalPlaces")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("decimalPlaces")]
        public int DecimalPlaces
        {
            get
            {
                return (int)this["decimalPlaces"];
            }
            set
            {
                this["decimalPlaces"] = value;
            }
        }

        /// <summary>
        /// Encoding chosen through EncodingTypeConverter and stored as text, not as an Encoding
        /// object.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(145)]
        [DisplayName("ServerEncoding")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(EncodingTypeConverter))]
        [ConfigurationProperty("serverEncoding")]
        public string ServerEncoding
        {
            get
            {
                return (string)this["serverEncoding"];
            }
            set
            {
                this["serverEncoding"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(110)]
        [DefaultValue(false)]
        [DisplayName("UseInternalID")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [ConfigurationProperty("useInternalID")]
        public bool UseInternalID
        {
            get
            {
                return (bool)this["useInternalID"];
            }
            set
            {
                this["useInternalID"] = value;
            }
        }

        /// <summary>
        /// Shown under the display name Object but stored under 'serverObject'.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(900)]
        [DisplayName("Object")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(ObjectTypeConverter))]
        [ConfigurationProperty("serverObject")]
        public string ServerObject
        {
            get
            {
                return (string)this["serverObject"];
            }
            set
            {
                this["serverObject"] = value;
            }
        }

        /// <summary>
        /// Partner chosen through PartnerTypeConverter and stored as text.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(901)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [DisplayName("ServerPartner")]
        [TypeConverter(typeof(PartnerTypeConverter))]
        [ConfigurationProperty("serverPartner")]
        public string ServerPartner
        {
            get
            {
                return (string)this["serverPartner"];
            }
            set
            {
                this["serverPartner"] = value;
            }
        }


        /// <summary>
        /// Folder picked with DirectoryNameEditor. Unlike GlobalExchangeFolder, it has no interface
        /// condition in the provider.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(901)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [DisplayName("ImageFolder")]
        [Editor(typeof(DirectoryNameEditor), typeof(UITypeEditor))]
        [ConfigurationProperty("imageFolder")]
        public string ImageFolder
        {
            get
            {
                return (string)this["imageFolder"];
            }
            set
            {
                this["imageFolder"] = value;
            }
        }

        /// <summary>
        /// Hidden key holder for MIPrice.
        /// </summary>
        [ConfigurationProperty("miPriceHidden")]
        [DefaultValue(MIPrices.PriceOut2)]
        private MIPrices MIPriceHidden { get; set; }

        /// <summary>
        /// Price kind picked through PriceTypeConverter, with PriceOut2 as the grid default.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(902)]
        [DisplayName("MIPrice")]
        [DefaultValue(MIPrices.PriceOut2)]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(PriceTypeConverter))]
        public MIPrices MIPrice
        {
            get
            {
                return (MIPrices)this["miPriceHidden"];
            }
            set
            {
                this["miPriceHidden"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(903)]
        [DefaultValue(true)]
        [DisplayName("UsePricesWithVAT")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [ConfigurationProperty("usePricesWithVAT")]
        public bool UsePricesWithVAT
        {
            get
            {
                return (bool)this["usePricesWithVAT"];
            }
            set
            {
                this["usePricesWithVAT"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(904)]
        [DefaultValue(false)]
        [DisplayName("AlternativeUnload")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(BooleanTypeConverter))]
        [ConfigurationProperty("alternativeUnload")]
        public bool AlternativeUnload
        {
            get
            {
                return (bool)this["alternativeUnload"];
            }
            set
            {
                this["alternativeUnload"] = value;
            }
        }

        /// <summary>
        /// Hidden key holder for Usability.
        /// </summary>
        [ConfigurationProperty("usabilityHidden")]
        [DefaultValue(Usability.AllProducts)]
        private Usability UsabilityHidden { get; set; }

        /// <summary>
        /// Stored under 'usabilityHidden', with AllProducts as the grid default.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(905)]
        [DefaultValue(Usability.AllProducts)]
        [DisplayName("Usability")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [TypeConverter(typeof(PriceTypeConverter))]
        public Usability Usability
        {
            get
            {
                return (Usability)this["usabilityHidden"];
            }
            set
            {
                this["usabilityHidden"] = value;
            }
        }

        /// <summary>
        /// SFTP is four letters long, so these items show only when Interface.ToString() is exactly
        /// SFTP. That interface also shows the Security group.
        /// </summary>
        [Category("SFTP")]
        [ConfigurationProperty("ftpServerAddress")]
        [PropertyOrder(133)]
        [DisplayName("FTPServerAddress")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        public string FTPServerAddress
        {
            get
            {
                return (string)this["ftpServerAddress"];
            }
            set
            {
                this["ftpServerAddress"] = value;
            }
        }

        /// <summary>
        /// Port kept as text, with a grid default of '22'.
        /// </summary>
        [Category("SFTP")]
        [DefaultValue("22")]
        [PropertyOrder(134)]
        [DisplayName("FTPServerPort")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("ftpServerPort")]
        public string FTPServerPort
        {
            get
            {
                return (string)this["ftpServerPort"];
            }
            set { this["ftpServerPort"] = value; }
        }

        /// <summary>
        /// Security items appear only for the HTTP or SFTP interface. Their key names start with a
        /// capital letter, unlike the other entries.
        /// </summary>
        [Category("Security")]
        [PropertyOrder(135)]
        [DisplayName("UserLogin")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("UserLogin")]
        public string UserLogin
        {
            get
            {
                return (string)this["UserLogin"];
            }
            set
            {
                this["UserLogin"] = value;
            }
        }

        /// <summary>
        /// PasswordPropertyText masks the text in the grid. The getter and setter pass the string
        /// through unchanged.
        /// </summary>
        [Category("Security")]
        [PropertyOrder(136)]
        [PasswordPropertyText(true)]
        [DisplayName("UserPassword")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("UserPassword")]
        public string UserPassword
        {
            get
            {
                return (string)this["UserPassword"];
            }
            set
            {
                this["UserPassword"] = value;
            }
        }


        /// <summary>
        /// Items of this category become visible once a device server is known and ServerType is
        /// set. Their display names contain spaces and go to Localize as written.
        /// </summary>
        [Category("Mago.Net")]
        [PropertyOrder(135)]
        [DisplayName("Installation Path")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("installationPath")]
        public string InstallationPath
        {
            get
            {
                return (string)this["installationPath"];
            }
            set
            {
                this["installationPath"] = value;
            }
        }
       
        [Category("Mago.Net")]
        [PropertyOrder(135)]
        [DisplayName("Company")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("company")]
        public string Company
        {
            get
            {
                return (string)this["company"];
            }
            set
            {
                this["company"] = value;
            }
        }

        [Category("Mago.Net")]
        [PropertyOrder(135)]
        [DisplayName("Producer Key")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("producerKey")]
        public string ProducerKey
        {
            get
            {
                return (string)this["producerKey"];
            }
            set
            {
                this["producerKey"] = value;
            }
        }

        [Category("Mago.Net")]
        [PropertyOrder(135)]
        [DisplayName("Application")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("magoApplication")]
        public string MagoApplication
        {
            get
            {
                return (string)this["magoApplication"];
            }
            set
            {
                this["magoApplication"] = value;
            }
        }

        /// <summary>
        /// First of ten free-form text settings, StringOption0 to StringOption9, each with an empty
        /// configuration default and an order from 1000 to 1009.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(1001)]
        [DisplayName("StringOption1")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stringOption1", DefaultValue = "")]
        public string StringOption1
        {
            get
            {
                return (string)this["stringOption1"];
            }
            set
            {
                this["stringOption1"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(1002)]
        [DisplayName("StringOption2")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stringOption2", DefaultValue = "")]
        public string StringOption2
        {
            get
            {
                return (string)this["stringOption2"];
            }
            set
            {
                this["stringOption2"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(1003)]
        [DisplayName("StringOption3")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stringOption3", DefaultValue = "")]
        public string StringOption3
        {
            get
            {
                return (string)this["stringOption3"];
            }
            set
            {
                this["stringOption3"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(1004)]
        [DisplayName("StringOption4")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stringOption4", DefaultValue = "")]
        public string StringOption4
        {
            get
            {
                return (string)this["stringOption4"];
            }
            set
            {
                this["stringOption4"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(1005)]
        [DisplayName("StringOption5")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stringOption5", DefaultValue = "")]
        public string StringOption5
        {
            get
            {
                return (string)this["stringOption5"];
            }
            set
            {
                this["stringOption5"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(1006)]
        [DisplayName("StringOption6")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stringOption6", DefaultValue = "")]
        public string StringOption6
        {
            get
            {
                return (string)this["stringOption6"];
            }
            set
            {
                this["stringOption6"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(1007)]
        [DisplayName("StringOption7")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stringOption7", DefaultValue = "")]
        public string StringOption7
        {
            get
            {
                return (string)this["stringOption7"];
            }
            set
            {
                this["stringOption7"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(1008)]
        [DisplayName("StringOption8")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stringOption8", DefaultValue = "")]
        public string StringOption8
        {
            get
            {
                return (string)this["stringOption8"];
            }
            set
            {
                this["stringOption8"] = value;
            }
        }

        [Category("InfoExchangeRules")]
        [PropertyOrder(1009)]
        [DisplayName("StringOption9")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stringOption9", DefaultValue = "")]
        public string StringOption9
        {
            get
            {
                return (string)this["stringOption9"];
            }
            set
            {
                this["stringOption9"] = value;
            }
        }

        /// <summary>
        /// Declared last, but its order of 1000 places it ahead of StringOption1.
        /// </summary>
        [Category("InfoExchangeRules")]
        [PropertyOrder(1000)]
        [DisplayName("StringOption0")]
        [PropertyAttributesProvider("DynamicPropertyAttributesProvider")]
        [ConfigurationProperty("stringOption0", DefaultValue = "")]
        public string StringOption0
        {
            get
            {
                return (string)this["stringOption0"];
            }
            set
            {
                this["stringOption0"] = value;
            }
        }



        #endregion // InfoExchangeRules

        #endregion // Custom configuration parameters
    }
}
