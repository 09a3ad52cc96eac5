/*
 * Checks what depends on a section's server type and whether it is running. Choosing a type
 * applies that type's defaults and items. Document types are filtered by their translation. The
 * main window's button starts and stops the server it shows, and auto-start servers already run
 * after Start.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Xunit;

namespace JalreTia.Tests
{
    public class DeviceServerTests
    {
        [Fact]
        public void ChoosingAServerTypeAppliesThatTypesDefaultsAndItems()
        {
            TestConfiguration.Start();
            // The new section is in no configuration; it is made current, as Show does, before its
            // items are read.
            ServerSectionConfig section = new ServerSectionConfig("New", "new");
            GlobalData.ServerManager.CurrentSection = section;

            // Setting the value through the descriptor, as the grid does, applies the
            // CashRegisterServer defaults: interface File, 115200 bps, interval 60, and the
            // document types each followed by ";".
            TestConfiguration.Items(section)["ServerType"].SetValue(section, "CashRegister");
            Assert.Equal(Interfaces.File, section.Interface);
            Assert.Equal(BaudRates.bps115200, section.BaudRate);
            Assert.Equal(60, section.RequestInterval);
            Assert.Equal("Sale;Refund;Delivery;", section.DocumentTypesList);
            Assert.NotNull(TestConfiguration.Items(section)["Clients"]);

            // Switching the type overwrites these with the scanner defaults: Serial, 9600 bps and
            // 5.
            TestConfiguration.Items(section)["ServerType"].SetValue(section, "BarcodeScanner");
            Assert.Equal(Interfaces.Serial, section.Interface);
            Assert.Equal(BaudRates.bps9600, section.BaudRate);
            Assert.Equal(5, section.RequestInterval);
            Assert.Null(TestConfiguration.Items(section)["Clients"]);
            Assert.NotNull(TestConfiguration.Items(section)["UseExtraSymbols"]);
        }

        [Fact]
        public void DocumentTypesWithAnEmptyTranslationAreSkipped()
        {
            TestConfiguration.Start();
            string language = Path.GetTempFileName();
            // Refund maps to an empty translation and Delivery has no line at all. Only Refund is
            // dropped, so only an empty translation skips a type.
            File.WriteAllLines(language, new[] { "Sale=Sale", "Refund=" });
            // This replaces the global translator; the next test's Start sets it up again.
            GlobalData.TranslateManager = new TranslateManager(language);
            ServerSectionConfig section = new ServerSectionConfig("New", "new") { DocumentTypesList = "Old;" };
            GlobalData.ServerManager.CurrentSection = section;

            // Setting ServerType directly also applies the defaults, and it replaces "Old;" rather
            // than appending to it.
            section.ServerType = "CashRegister";
            Assert.Equal("Sale;Delivery;", section.DocumentTypesList);
        }

        [Fact]
        public void AutoStartServersRunAndTheButtonStartsAndStopsTheShownOne()
        {
            TestConfiguration.Start();
            // The scanner is configured to auto start, so Start leaves it running; the cash
            // registers are not.
            Assert.True(TestConfiguration.Show("Scanner at the entrance").Started);
            Assert.False(TestConfiguration.Show("Cash registers").Started);

            using (MainForm form = new MainForm())
            {
                // The form is shown, because PerformClick raises Click only when the button can be
                // selected, which needs it visible.
                form.Show();
                // Selecting the second list entry puts that server into the grid.
                form.Controls.OfType<ListBox>().Single().SelectedIndex = 1;
                Button start = form.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Start");
                PropertyGrid grid = form.Controls.OfType<PropertyGrid>().Single();
                ServerSectionConfig registers = (ServerSectionConfig)grid.SelectedObject;
                Assert.Equal("Cash registers", registers.ServerName);

                start.PerformClick();
                Assert.True(registers.Started);
                Assert.Equal("Stop", start.Text);
                // A running server locks its items, so RequestInterval becomes read-only.
                Assert.True(TestConfiguration.Items(registers)["RequestInterval"].IsReadOnly);

                start.PerformClick();
                Assert.False(registers.Started);
                Assert.Equal("Start", start.Text);
            }
        }
    }
}
