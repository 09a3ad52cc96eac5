using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalreTia.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheMainWindowShowsTheFirstConfiguredServer()
        {
            TestConfiguration.Start();
            using (MainForm form = new MainForm())
            {
                PropertyGrid grid = form.Controls.OfType<PropertyGrid>().Single();
                Assert.Equal("Scanner at the entrance", ((ServerSectionConfig)grid.SelectedObject).ServerName);
            }
        }
    }
}
