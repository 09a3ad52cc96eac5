/*
 * Builds the main window and keeps it in step with the globals. Picking a server in the list makes
 * it ServerManager's current section and the grid's object, so converters that ask for the current
 * server see the one on screen. Adding creates a section under a fresh id and selects it, the
 * start button starts or stops the selected server and relabels itself, and saving writes the
 * configuration file. GlobalData must be set up before construction, because field initializers
 * already read translations.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace JalreTia
{
    /// <summary>
    /// The main window: the configured servers to pick from, the picked one in the grid, and the
    /// buttons that add, start or stop, and save servers.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// DisplayMember makes the list show each section's ServerName instead of its ToString
        /// text.
        /// </summary>
        private ListBox serverList = new ListBox { Dock = DockStyle.Left, Width = 200, DisplayMember = "ServerName" };
        private PropertyGrid propertyGrid = new PropertyGrid { Dock = DockStyle.Fill, PropertySort = PropertySort.Categorized };
        private TextBox newServerName = new TextBox { Width = 200 };
        private Button addButton = new Button { AutoSize = true, Text = GlobalData.TranslateManager.Localize("AddServer") };
        private Button startButton = new Button { AutoSize = true };
        private Button saveButton = new Button { AutoSize = true, Text = GlobalData.TranslateManager.Localize("Save") };

        public MainForm()
        {
            Text = GlobalData.TranslateManager.Localize("MainWindow");
            Size = new Size(900, 700);
            FlowLayoutPanel tools = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            tools.Controls.AddRange(new Control[] { newServerName, addButton, startButton, saveButton });
            // Docked controls are laid out in reverse order of adding, so the grid, added first,
            // fills what the toolbar on top and the list on the left leave free.
            Controls.Add(propertyGrid);
            Controls.Add(serverList);
            Controls.Add(tools);

            serverList.SelectedIndexChanged += (sender, e) => ShowServer();
            // Visibility follows the values, so the grid asks the provider again after each change.
            propertyGrid.PropertyValueChanged += (sender, e) => propertyGrid.Refresh();
            addButton.Click += (sender, e) => AddServer();
            startButton.Click += (sender, e) => StartOrStopServer();
            saveButton.Click += (sender, e) => GlobalData.SectionManager.Save();

            foreach (ServerSectionConfig section in GlobalData.SectionManager.Sections().OfType<ServerSectionConfig>())
                serverList.Items.Add(section);
            // Selecting index 0 raises SelectedIndexChanged, which already calls ShowServer. The
            // explicit call covers an empty list, leaving no current section and the start button
            // disabled.
            if (serverList.Items.Count > 0)
                serverList.SelectedIndex = 0;
            ShowServer();
        }

        private ServerSectionConfig Current
        {
            get
            {
                return serverList.SelectedItem as ServerSectionConfig;
            }
        }

        private void ShowServer()
        {
            GlobalData.ServerManager.CurrentSection = Current;
            propertyGrid.SelectedObject = Current;
            startButton.Enabled = Current != null;
            startButton.Text = GlobalData.TranslateManager.Localize(Current != null && Current.Started ? "Stop" : "Start");
        }

        private void AddServer()
        {
            // Format "N" gives 32 hex digits without dashes, so the section name "server" + id has
            // no separators.
            string newServerId = Guid.NewGuid().ToString("N");
            ServerSectionConfig section = new ServerSectionConfig(newServerName.Text, newServerId);
            GlobalData.SectionManager.AddSection("server" + newServerId, section);
            // Items.Add returns the new index; selecting it raises SelectedIndexChanged, so the
            // new server becomes current and shown. The section stays in memory until Save is
            // pressed.
            serverList.SelectedIndex = serverList.Items.Add(section);
        }

        private void StartOrStopServer()
        {
            // Current is not null here, because ShowServer disables the button whenever nothing is
            // selected.
            if (Current.Started)
                GlobalData.ServerManager.StopServer(Current.ServerId);
            else
                GlobalData.ServerManager.StartServer(Current);
            ShowServer();
        }
    }
}
