// Stand-in for the device-server library, which this program configures but cannot have here.
// A device server says which interfaces, defaults, document types and grid items it supports;
// starting one only records that it runs.
using System.Collections.Generic;
using Common;

namespace Telbebex.DeviceSetup
{
    public class DeviceServer
    {
        /// <summary>
        /// The server types this library offers, as ServerSectionConfig.ServerType stores them.
        /// </summary>
        public static readonly string[] ServerTypes = { "BarcodeScanner", "CashRegister" };

        public static DeviceServer Create(string serverType, string serverId)
        {
            switch (serverType)
            {
                case "BarcodeScanner":
                    return new BarcodeScannerServer(serverId);
                case "CashRegister":
                    return new CashRegisterServer(serverId);
                default:
                    return null;
            }
        }

        protected DeviceServer(string serverId)
        {
            ServerId = serverId;
            Support("ServerName ServerType Interface AutoStart Started LastUpdateTime");
        }

        public string ServerId { get; private set; }

        public List<Interfaces> SupportedInterfaces { get; protected set; }

        public BaudRates DefaultBaudRate { get; protected set; }

        public int DefaultRequestInterval { get; protected set; }

        public List<MIOperation> DocumentTypes { get; protected set; }

        public bool MultiDevice { get; protected set; }

        /// <summary>
        /// The drivers this server talks through, by id.
        /// </summary>
        public Dictionary<int, string> Drivers { get; protected set; } = new Dictionary<int, string>();

        public bool Running { get; private set; }

        public void Start()
        {
            Running = true;
        }

        public void Stop()
        {
            Running = false;
        }

        /// <summary>
        /// Marks the grid items named, separated by spaces, as supported.
        /// </summary>
        protected void Support(string items)
        {
            foreach (string item in items.Split(' '))
                GetType().GetProperty("_" + item).SetValue(this, true);
        }

        #region Supported grid items

        public bool _ServerName { get; set; }
        public bool _ServerType { get; set; }
        public bool _Interface { get; set; }
        public bool _AutoStart { get; set; }
        public bool _Started { get; set; }
        public bool _LastUpdateTime { get; set; }
        public bool _Clients { get; set; }
        public bool _DriverID { get; set; }

        public bool _UseExtraSymbols { get; set; }
        public bool _PortNumber { get; set; }
        public bool _BaudRate { get; set; }
        public bool _DataBits { get; set; }
        public bool _Parity { get; set; }
        public bool _StopBit { get; set; }

        public bool _IPAddress { get; set; }
        public bool _IPPort { get; set; }
        public bool _MACAddress { get; set; }

        public bool _HTTPAddress { get; set; }
        public bool _HTTPPort { get; set; }
        public bool _FTPServerAddress { get; set; }
        public bool _FTPServerPort { get; set; }
        public bool _UserLogin { get; set; }
        public bool _UserPassword { get; set; }

        public bool _SymbolFilterType { get; set; }
        public bool _UsePrefixes { get; set; }
        public bool _Prefix { get; set; }
        public bool _ReplacementString { get; set; }
        public bool _ReplacingString { get; set; }
        public bool _UseSuffixes { get; set; }
        public bool _Suffix { get; set; }
        public bool _UseTerminatorKey { get; set; }
        public bool _UsePredictorKey { get; set; }
        public bool _TerminatorKey { get; set; }
        public bool _TerminatorKeyCount { get; set; }
        public bool _PredictorKey { get; set; }
        public bool _PredictorKeyCount { get; set; }
        public bool _UseEnter { get; set; }
        public bool _StringStartIndex { get; set; }
        public bool _StringLengthOut { get; set; }

        public bool _RequestInterval { get; set; }
        public bool _Option1 { get; set; }
        public bool _Option2 { get; set; }
        public bool _Option3 { get; set; }
        public bool _FileType { get; set; }
        public bool _DocumentType { get; set; }
        public bool _StartTypeSendData { get; set; }
        public bool _TimeToSendData { get; set; }
        public bool _OnlyTimeToSendData { get; set; }
        public bool _SendDataInterval { get; set; }
        public bool _StartTypeGetData { get; set; }
        public bool _TimeToGetData { get; set; }
        public bool _OnlyTimeToGetData { get; set; }
        public bool _GetDataInterval { get; set; }
        public bool _GlobalExchangeFolder { get; set; }
        public bool _GoodsIDField { get; set; }
        public bool _PartnerIDField { get; set; }
        public bool _KIDField { get; set; }
        public bool _MeasureUnit { get; set; }
        public bool _GoodsGroup { get; set; }
        public bool _StartDate { get; set; }
        public bool _EndDate { get; set; }
        public bool _GoodsGroupList { get; set; }
        public bool _PartnersGroupsList { get; set; }
        public bool _DocumentTypesList { get; set; }
        public bool _DecimalPlaces { get; set; }
        public bool _ServerEncoding { get; set; }
        public bool _UseInternalID { get; set; }
        public bool _ServerObject { get; set; }
        public bool _ServerPartner { get; set; }
        public bool _ImageFolder { get; set; }
        public bool _MIPrice { get; set; }
        public bool _UsePricesWithVAT { get; set; }
        public bool _AlternativeUnload { get; set; }
        public bool _Usability { get; set; }
        public bool _StringOption0 { get; set; }
        public bool _StringOption1 { get; set; }
        public bool _StringOption2 { get; set; }
        public bool _StringOption3 { get; set; }
        public bool _StringOption4 { get; set; }
        public bool _StringOption5 { get; set; }
        public bool _StringOption6 { get; set; }
        public bool _StringOption7 { get; set; }
        public bool _StringOption8 { get; set; }
        public bool _StringOption9 { get; set; }

        public bool _InstallationPath { get; set; }
        public bool _Company { get; set; }
        public bool _ProducerKey { get; set; }
        public bool _MagoApplication { get; set; }

        #endregion // Supported grid items
    }
}
