/*
 * Checks the Clients item of the multi-device cash register server: the text the grid shows for
 * it, the devices it holds, and that it is absent from a scanner server.
 */
using System.Linq;
using Common;
using Xunit;

namespace JalreTia.Tests
{
    public class DeviceListTests
    {
        [Fact]
        public void TheMultiDeviceServerListsItsOwnDevicesOnly()
        {
            TestConfiguration.Start();
            ServerSectionConfig registers = TestConfiguration.Show("Cash registers");
            // The converter shows the number of devices, here "2 devices".
            Assert.Equal("2 devices", TestConfiguration.Items(registers)["Clients"].Converter.ConvertToString(new GridContext(), registers.Clients));

            Client[] devices = registers.Clients.ToArray();
            Assert.Equal(new[] { "DT100001", "DT100002" }, devices.Select(device => device.ECRSerialNumber));
            Assert.Equal(new[] { "Retail customer", "Northwind Traders" }, devices.Select(device => device.Partner));
            // Each device has its own inbox and outbox paths.
            Assert.Equal("exchange/in/2", devices[1].ExchangeFolderInbox);
            Assert.Equal("exchange/out/2", devices[1].ExchangeFolderOutbox);
            // The section's Clients is the very object held in GlobalData.CurrentClientCollection,
            // so a change made through either one reaches both.
            Assert.Same(GlobalData.CurrentClientCollection, registers.Clients);

            ServerSectionConfig scanner = TestConfiguration.Show("Scanner at the entrance");
            // BarcodeScannerServer never supports Clients, so the name indexer gives null.
            Assert.Null(TestConfiguration.Items(scanner)["Clients"]);
        }
    }
}
