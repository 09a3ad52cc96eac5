/*
 * Checks the main window at start, adding a server by name and saving it, and that values edited
 * in the grid are read back after a restart over the saved file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using Xunit;

namespace JalreTia.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheMainWindowShowsTheFirstConfiguredServer()
        {
            TestConfiguration.Start();
            // The form is never shown, yet the grid already holds the first configured server.
            using (MainForm form = new MainForm())
            {
                PropertyGrid grid = form.Controls.OfType<PropertyGrid>().Single();
                Assert.Equal("Scanner at the entrance", ((ServerSectionConfig)grid.SelectedObject).ServerName);
            }
        }

        [Fact]
        public void AServerAddedByNameIsListedAndSaved()
        {
            string file = TestConfiguration.Start();
            using (MainForm form = new MainForm())
            {
                form.Show();
                FlowLayoutPanel tools = form.Controls.OfType<FlowLayoutPanel>().Single();
                // The name goes into the toolbar's single text box before Add server is clicked.
                tools.Controls.OfType<TextBox>().Single().Text = "Back office";
                tools.Controls.OfType<Button>().Single(b => b.Text == "Add server").PerformClick();

                ListBox servers = form.Controls.OfType<ListBox>().Single();
                ServerSectionConfig added = (ServerSectionConfig)servers.SelectedItem;
                Assert.Equal("Back office", added.ServerName);
                Assert.Same(added, form.Controls.OfType<PropertyGrid>().Single().SelectedObject);
                // Three entries: the two configured servers plus the one just added.
                Assert.Equal(3, servers.Items.Count);

                tools.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                // Save writes to the temp copy that Start made.
                Assert.Contains("serverName=\"Back office\"", File.ReadAllText(file));
                TestConfiguration.Restart(file);
                // The reloaded section keeps its ServerId, so the id is saved rather than made
                // anew.
                Assert.Equal(added.ServerId, TestConfiguration.Show("Back office").ServerId);
            }
        }

        [Fact]
        public void ValuesEditedInTheGridAreReadBackAtTheNextStart()
        {
            string file = TestConfiguration.Start();
            ServerSectionConfig registers = TestConfiguration.Show("Cash registers");
            // Values are set through the descriptors, as the grid does, before saving.
            TestConfiguration.Items(registers)["RequestInterval"].SetValue(registers, 42);
            TestConfiguration.Items(registers)["Interface"].SetValue(registers, Interfaces.HTTP);
            GlobalData.SectionManager.Save();

            TestConfiguration.Restart(file);
            registers = TestConfiguration.Show("Cash registers");
            Assert.Equal(42, registers.RequestInterval);
            Assert.Equal(Interfaces.HTTP, registers.Interface);
            // The other server still loads unchanged.
            Assert.Equal("Scanner at the entrance", TestConfiguration.Show("Scanner at the entrance").ServerName);
        }
    }
}
