/*
 * Exercises the converters and editors that the property grid uses for server sections, taken from
 * the descriptors that TestConfiguration.Items gets from TypeDescriptor. Each test first calls
 * TestConfiguration.Start, so the globals run over a fresh temp copy of the configuration. Show
 * then makes a section current before its items are read. GridContext plays the grid's context and
 * editor service. The tests check that the grid shows translated text while the file keeps
 * invariant text, that addresses are checked, what the drop-downs offer, and what the multi-select
 * list editors return.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.IO.Ports;
using System.Linq;
using Common;
using Xunit;

namespace JalreTia.Tests
{
    public class ConverterTests
    {
        [Fact]
        public void YesNoAndEnumItemsAreTranslatedInTheGridAndInvariantInTheFile()
        {
            // The temp file's path is kept so the saved text can be read and the globals restarted
            // over it.
            string file = TestConfiguration.Start();
            ServerSectionConfig registers = TestConfiguration.Show("Cash registers");
            GridContext grid = new GridContext();
            TypeConverter autoStart = TestConfiguration.Items(registers)["AutoStart"].Converter;
            TypeConverter price = TestConfiguration.Items(registers)["MIPrice"].Converter;

            // The grid shows translated text: false is shown as "No" and PriceOut2 as "Sale price
            // 2".
            Assert.Equal("No", autoStart.ConvertToString(grid, false));
            Assert.Equal("Sale price 2", price.ConvertToString(grid, MIPrices.PriceOut2));
            // Translated text converts back to a bool or an enum member; each cast throws if the
            // converter returns any other type.
            registers.AutoStart = (bool)autoStart.ConvertFromString(grid, "Yes");
            registers.MIPrice = (MIPrices)price.ConvertFromString(grid, "Sale price 3");
            GlobalData.SectionManager.Save();

            string saved = File.ReadAllText(file);
            // The file keeps invariant forms: "True" for the bool and the member name PriceOut3,
            // never the translated text.
            Assert.Contains("autoStart=\"True\"", saved);
            Assert.Contains("miPriceHidden=\"PriceOut3\"", saved);
            // Restart reloads every section from the saved file, so Show has to find the section
            // again before AutoStart is checked.
            TestConfiguration.Restart(file);
            Assert.True(TestConfiguration.Show("Cash registers").AutoStart);
        }

        [Fact]
        public void IPAddressRefusesTextThatIsNeitherAnAddressNorAHostName()
        {
            TestConfiguration.Start();
            ServerSectionConfig scanner = TestConfiguration.Show("Scanner at the entrance");
            // IPAddress is looked up by name, and the indexer gives null for a hidden item;
            // without the Network interface the next line would throw NullReferenceException.
            scanner.Interface = Interfaces.Network;
            TypeConverter address = TestConfiguration.Items(scanner)["IPAddress"].Converter;

            // An address or a host name comes back unchanged, while text with a space and "!"
            // throws FormatException.
            Assert.Equal("127.0.0.1", address.ConvertFromString(new GridContext(), "127.0.0.1"));
            Assert.Equal("scanner.local", address.ConvertFromString(new GridContext(), "scanner.local"));
            Assert.Throws<FormatException>(() => address.ConvertFromString(new GridContext(), "not a host!"));
            // Converting does not write to the section, so IPAddress keeps its configured
            // "localhost".
            Assert.Equal("localhost", scanner.IPAddress);
        }

        [Fact]
        public void DropDownsOfferPortsEncodingsDefaultsAndAccountingData()
        {
            TestConfiguration.Start();
            ServerSectionConfig scanner = TestConfiguration.Show("Scanner at the entrance");
            // Standard values are copied into an object array so that strings and enum members can
            // both be compared with Assert.Equal.
            Func<ServerSectionConfig, string, object[]> offered = (section, name) =>
                TestConfiguration.Items(section)[name].Converter.GetStandardValues(new GridContext()).Cast<object>().ToArray();

            // The expected ports are the ones this machine has right now, so the list can be
            // empty.
            Assert.Equal(SerialPort.GetPortNames(), offered(scanner, "PortNumber"));
            Assert.Equal(new[] { "<Default>" }, offered(scanner, "Prefix"));
            // The offered interfaces are the scanner type's SupportedInterfaces, in the same
            // order.
            Assert.Equal(new object[] { Interfaces.Serial, Interfaces.Network }, offered(scanner, "Interface"));

            ServerSectionConfig registers = TestConfiguration.Show("Cash registers");
            // Only one entry is checked, because the full encoding list depends on the runtime.
            Assert.Contains("utf-8", offered(registers, "ServerEncoding"));
            // The names, and their order, tie this test to the contents of the data files it
            // starts from.
            Assert.Equal(new[] { "Central store", "Shop 2" }, offered(registers, "ServerObject"));
            Assert.Equal(new[] { "Retail customer", "Northwind Traders" }, offered(registers, "ServerPartner"));
            Assert.Equal(new[] { "Drinks", "Bakery", "Household" }, offered(registers, "GoodsGroup"));
            // This matches DeviceServer.ServerTypes, and below it the DocumentTypes of
            // CashRegisterServer.
            Assert.Equal(new[] { "BarcodeScanner", "CashRegister" }, offered(registers, "ServerType"));
            Assert.Equal(new object[] { MIOperation.Sale, MIOperation.Refund, MIOperation.Delivery }, offered(registers, "DocumentType"));

            TypeConverter driver = TestConfiguration.Items(registers)["DriverID"].Converter;
            // Driver ids come from the Drivers dictionary: 1 is shown as "Fiscal printer", and
            // "Cash register bridge" converts back to 2.
            Assert.Equal(new object[] { 1, 2 }, offered(registers, "DriverID"));
            Assert.Equal("Fiscal printer", driver.ConvertToString(new GridContext(), 1));
            Assert.Equal(2, driver.ConvertFromString(new GridContext(), "Cash register bridge"));
        }

        [Fact]
        public void ListEditorsGiveTheTickedItemsEachFollowedBySemicolon()
        {
            TestConfiguration.Start();
            ServerSectionConfig registers = TestConfiguration.Show("Cash registers");
            // One GridContext serves as both the context and the service provider. Its
            // DropDownControl ticks the named items, and editing starts from "".
            Func<string, string[], object> edit = (name, tick) =>
                ((UITypeEditor)TestConfiguration.Items(registers)[name].GetEditor(typeof(UITypeEditor)))
                    .EditValue(new GridContext(tick), new GridContext(tick), "");

            // The result follows the list's order and not the tick order. Ticking Delivery and
            // then Sale gives "Sale;Delivery;", and the last item also ends in ";".
            Assert.Equal("Sale;Delivery;", edit("DocumentTypesList", new[] { "Delivery", "Sale" }));
            Assert.Equal("Drinks;Household;", edit("GoodsGroupList", new[] { "Drinks", "Household" }));
            Assert.Equal("Suppliers;", edit("PartnersGroupsList", new[] { "Suppliers" }));
        }
    }
}
