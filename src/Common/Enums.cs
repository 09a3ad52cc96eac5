/*
 * Member names double as language-file keys when shown through EnumTypeConverter, and as the
 * stored text without a grid context. Renaming a member changes both its saved text and its
 * translation key.
 */
namespace Common
{
    public enum Interfaces { Serial, Network, HTTP, SFTP, File, Driver }

    public enum BaudRates { bps1200, bps2400, bps4800, bps9600, bps19200, bps38400, bps57600, bps115200 }

    public enum StartTypes { WithServerStart, ExactDateTime, EveryDayAtExactTime, Cycle }

    public enum GoodsUnits { Base, Consumer }

    public enum MIPrices { PriceOut1, PriceOut2, PriceOut3 }

    public enum Usability { AllProducts, ActiveProducts }

    public enum SymbolFilterTypes { Numeric, Alphanumeric, All }

    public enum FileTypes { XML, CSV }

    public enum MIOperation { Sale, Refund, Delivery }

    public enum GoodIDFields { ID, Code, Barcode }

    public enum PartnerIDFields { ID, Code }

    public enum KIDFields { ID, Code, Barcode }
}
