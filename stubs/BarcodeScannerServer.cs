// Stand-in for the device-server library: a single-device server on a serial line or the network
// that passes scanned text on, with extra symbols around it.
using System.Collections.Generic;
using Common;

namespace Telbebex.DeviceSetup
{
    public class BarcodeScannerServer : DeviceServer
    {
        public BarcodeScannerServer(string serverId) : base(serverId)
        {
            SupportedInterfaces = new List<Interfaces> { Interfaces.Serial, Interfaces.Network };
            DefaultBaudRate = BaudRates.bps9600;
            DefaultRequestInterval = 5;
            Support("UseExtraSymbols PortNumber BaudRate DataBits Parity StopBit IPAddress IPPort MACAddress RequestInterval");
            Support("SymbolFilterType UsePrefixes Prefix ReplacementString ReplacingString UseSuffixes Suffix UseTerminatorKey " +
                "TerminatorKey TerminatorKeyCount UsePredictorKey PredictorKey PredictorKeyCount UseEnter StringStartIndex StringLengthOut");
        }
    }
}
