// Stand-in for the device-server library: a multi-device server that exchanges documents with cash
// registers through files, SFTP, HTTP or a driver, by the exchange rules.
using System.Collections.Generic;
using Common;

namespace Telbebex.DeviceSetup
{
    public class CashRegisterServer : DeviceServer
    {
        public CashRegisterServer(string serverId) : base(serverId)
        {
            SupportedInterfaces = new List<Interfaces> { Interfaces.File, Interfaces.SFTP, Interfaces.HTTP, Interfaces.Driver };
            DefaultBaudRate = BaudRates.bps115200;
            DefaultRequestInterval = 60;
            DocumentTypes = new List<MIOperation> { MIOperation.Sale, MIOperation.Refund, MIOperation.Delivery };
            MultiDevice = true;
            Drivers = new Dictionary<int, string> { { 1, "Fiscal printer" }, { 2, "Cash register bridge" } };
            Support("Clients DriverID HTTPAddress HTTPPort FTPServerAddress FTPServerPort UserLogin UserPassword " +
                "InstallationPath Company ProducerKey MagoApplication");
            Support("RequestInterval Option1 Option2 Option3 FileType DocumentType StartTypeSendData TimeToSendData OnlyTimeToSendData " +
                "SendDataInterval StartTypeGetData TimeToGetData OnlyTimeToGetData GetDataInterval GlobalExchangeFolder GoodsIDField " +
                "PartnerIDField KIDField MeasureUnit GoodsGroup StartDate EndDate GoodsGroupList PartnersGroupsList DocumentTypesList " +
                "DecimalPlaces ServerEncoding UseInternalID ServerObject ServerPartner ImageFolder MIPrice UsePricesWithVAT " +
                "AlternativeUnload Usability StringOption0 StringOption1 StringOption2 StringOption3 StringOption4 StringOption5 " +
                "StringOption6 StringOption7 StringOption8 StringOption9");
        }
    }
}
