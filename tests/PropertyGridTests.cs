/*
 * Checks which items the grid shows for a section and how: numbered, translated categories, item
 * order, and items that appear or hide with the interface, the toggles, the start types and the
 * server type. It also checks that a running server locks its items. Shown tests for presence by
 * name, because the collection's name indexer gives null for a hidden item.
 */
using System.ComponentModel;
using System.Linq;
using Common;
using Xunit;

namespace JalreTia.Tests
{
    public class PropertyGridTests
    {
        private static string[] Categories(ServerSectionConfig section)
        {
            // The categories are de-duplicated and sorted by text, so the expected arrays are
            // alphabetical and not in grid order.
            return TestConfiguration.Items(section).Cast<PropertyDescriptor>().Select(item => item.Category).Distinct().OrderBy(c => c).ToArray();
        }

        private static bool Shown(ServerSectionConfig section, string name)
        {
            return TestConfiguration.Items(section)[name] != null;
        }

        [Fact]
        public void CategoriesAreNumberedAndTranslatedAndItemsFollowTheirOrder()
        {
            TestConfiguration.Start();
            ServerSectionConfig scanner = TestConfiguration.Show("Scanner at the entrance");
            // Two categories share the number 3, and the interface category carries the current
            // interface's name.
            Assert.Equal(new[] { "1.General", "2.Interface Serial", "3.Exchange rules", "3.Extra symbols" }, Categories(scanner));
            // DisplayName is translated while Name stays the property name.
            Assert.Equal("Baud rate", TestConfiguration.Items(scanner)["BaudRate"].DisplayName);
            // The order of the General items follows their PropertyOrder.
            Assert.Equal(new[] { "ServerName", "ServerType", "Interface", "AutoStart", "Started", "LastUpdateTime" },
                TestConfiguration.Items(scanner).Cast<PropertyDescriptor>().Where(item => item.Category == "1.General").Select(item => item.Name));

            ServerSectionConfig registers = TestConfiguration.Show("Cash registers");
            // With File there is no interface category and Exchange rules is 2. SFTP adds its
            // interface category as 2, moves Exchange rules to 3 and adds Security as 4, while
            // Mago.Net stays 5.
            Assert.Equal(new[] { "1.General", "2.Exchange rules", "5.Mago.Net" }, Categories(registers));
            registers.Interface = Interfaces.SFTP;
            Assert.Equal(new[] { "1.General", "2.Interface SFTP", "3.Exchange rules", "4.Security", "5.Mago.Net" }, Categories(registers));
        }

        [Fact]
        public void ExchangeRuleItemsFollowInterfaceStartTypeAndMeasureUnit()
        {
            TestConfiguration.Start();
            ServerSectionConfig registers = TestConfiguration.Show("Cash registers");
            Assert.True(Shown(registers, "GlobalExchangeFolder"));
            Assert.False(Shown(registers, "FTPServerAddress"));
            // KIDField appears only after MeasureUnit is set to Consumer below.
            Assert.False(Shown(registers, "KIDField"));
            Assert.False(Shown(registers, "SendDataInterval"));

            registers.Interface = Interfaces.SFTP;
            registers.MeasureUnit = GoodsUnits.Consumer;
            // Cycle shows SendDataInterval and hides TimeToSendData. EveryDayAtExactTime shows
            // OnlyTimeToGetData and hides GetDataInterval.
            registers.StartTypeSendData = StartTypes.Cycle;
            registers.StartTypeGetData = StartTypes.EveryDayAtExactTime;
            Assert.False(Shown(registers, "GlobalExchangeFolder"));
            Assert.True(Shown(registers, "FTPServerAddress"));
            Assert.True(Shown(registers, "KIDField"));
            Assert.True(Shown(registers, "SendDataInterval"));
            Assert.False(Shown(registers, "TimeToSendData"));
            Assert.True(Shown(registers, "OnlyTimeToGetData"));
            Assert.False(Shown(registers, "GetDataInterval"));

            // ExactDateTime turns this around: the time is shown and the interval is hidden.
            registers.StartTypeSendData = StartTypes.ExactDateTime;
            Assert.True(Shown(registers, "TimeToSendData"));
            Assert.False(Shown(registers, "SendDataInterval"));
        }

        [Fact]
        public void ExtraSymbolItemsFollowTheirToggles()
        {
            TestConfiguration.Start();
            ServerSectionConfig scanner = TestConfiguration.Show("Scanner at the entrance");
            Assert.True(Shown(scanner, "Prefix"));
            Assert.False(Shown(scanner, "Suffix"));
            Assert.False(Shown(scanner, "TerminatorKeyCount"));
            Assert.False(Shown(scanner, "PredictorKey"));

            scanner.UseSuffixes = true;
            scanner.UseTerminatorKey = true;
            scanner.UsePredictorKey = true;
            scanner.UsePrefixes = false;
            Assert.True(Shown(scanner, "Suffix"));
            Assert.True(Shown(scanner, "TerminatorKeyCount"));
            Assert.True(Shown(scanner, "PredictorKey"));
            Assert.False(Shown(scanner, "Prefix"));

            // Turning UseExtraSymbols off hides SymbolFilterType but leaves Suffix, which follows
            // only its own toggle.
            scanner.UseExtraSymbols = false;
            Assert.False(Shown(scanner, "SymbolFilterType"));
            Assert.True(Shown(scanner, "Suffix"));

            // The Network interface shows IPAddress in place of PortNumber.
            scanner.Interface = Interfaces.Network;
            Assert.True(Shown(scanner, "IPAddress"));
            Assert.False(Shown(scanner, "PortNumber"));
        }

        [Fact]
        public void UnsupportedItemsStayHiddenAndAServerWithoutTypeShowsOnlyNameAndType()
        {
            TestConfiguration.Start();
            ServerSectionConfig scanner = TestConfiguration.Show("Scanner at the entrance");
            // The scanner type does not Support FileType or Clients, so they stay hidden.
            Assert.False(Shown(scanner, "FileType"));
            Assert.False(Shown(scanner, "Clients"));

            // A section with no server type shows only its name and type.
            ServerSectionConfig untyped = new ServerSectionConfig("Untyped", "untyped");
            GlobalData.ServerManager.CurrentSection = untyped;
            Assert.Equal(new[] { "ServerName", "ServerType" }, TestConfiguration.Items(untyped).Cast<PropertyDescriptor>().Select(item => item.Name));
        }

        [Fact]
        public void ARunningServerLocksEveryItem()
        {
            TestConfiguration.Start();
            ServerSectionConfig registers = TestConfiguration.Show("Cash registers");
            Assert.False(TestConfiguration.Items(registers)["RequestInterval"].IsReadOnly);

            // While running, every item is read-only. After StopServer, RequestInterval is
            // editable again but ServerName stays read-only.
            GlobalData.ServerManager.StartServer(registers);
            Assert.All(TestConfiguration.Items(registers).Cast<PropertyDescriptor>(), item => Assert.True(item.IsReadOnly));

            GlobalData.ServerManager.StopServer(registers.ServerId);
            Assert.False(TestConfiguration.Items(registers)["RequestInterval"].IsReadOnly);
            Assert.True(TestConfiguration.Items(registers)["ServerName"].IsReadOnly);
        }
    }
}
