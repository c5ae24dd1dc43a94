/*
 * Drives the Manager form's chamber screens and checks what the form shows, what ends up in the
 * Chambers and Sensors tables and, for create and modify, what the node's status page reports.
 * Each test uses its own MIDS values and network addresses, because creating a chamber is refused
 * when an active chamber already has that MIDS or network. The invalid-entry test also counts the
 * rows before and after, to prove that no rejected entry was stored.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Alveren.Feanor.Biz;
using Alveren.Feanor.Model;
using Xunit;

namespace FeanorConfig.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so these tests never share a
    /// Manager or the database at the same time.
    /// </summary>
    [Collection("Forms")]
    public class ChamberTests
    {
        [Fact]
        public void ChambersMenuListsActiveOrAllChambersAndResetsTheForm()
        {
            Chamber active = Ui.AddChamber(711, "127.0.1.11", ServerType.DeltaHumidistat);
            Chamber inactive = Ui.AddChamber(712, "127.0.1.12", ServerType.DeltaHumidistat, active: false);
            using (Manager manager = Ui.OpenChamber(active))
            {
                ListBox chambers = Ui.Find<ListBox>(manager, "lboxChambers");
                // The menu lists only active chambers and resets the edit group to a new, unsaved
                // chamber, whose PK label shows -1.
                Ui.Menu(manager, "menuChambers");
                Assert.Contains(active.MIDSandDescription, chambers.Items.Cast<string>());
                Assert.DoesNotContain(inactive.MIDSandDescription, chambers.Items.Cast<string>());
                Assert.Equal("New chamber", Ui.Find<GroupBox>(manager, "gboxChamberEdit").Text);
                Assert.Equal("Create", Ui.Find<Button>(manager, "btnChambersEditUpdate").Text);
                Assert.Equal("-1", Ui.Find<Label>(manager, "lblChambersEditPK").Text);

                // Unchecking the filter refreshes the list by itself, and the inactive chamber
                // appears next to the active one.
                Ui.Find<CheckBox>(manager, "cboxChambersFilterActive").Checked = false;
                Assert.Contains(inactive.MIDSandDescription, chambers.Items.Cast<string>());
                Assert.Contains(active.MIDSandDescription, chambers.Items.Cast<string>());
            }
        }

        [Fact]
        public void ClickingAChamberShowsItsFieldsSensorsAndNodeControls()
        {
            Chamber delta = Ui.AddChamber(713, "127.0.1.13", ServerType.DeltaTemperatureHumidity, rs485: true);
            Chamber plain = Ui.AddChamber(714, "127.0.1.14", ServerType.None);
            using (Manager manager = Ui.OpenChamber(delta))
            {
                // MIDS is shown padded to five digits, the same 00000 format MIDSandDescription
                // uses.
                Assert.Equal("00713", Ui.Find<TextBox>(manager, "txtbChambersEditMIDS").Text);
                Assert.Equal("Test chamber 713", Ui.Find<TextBox>(manager, "txtbChambersEditDescription").Text);
                Assert.Equal("127.0.1.13", Ui.Find<TextBox>(manager, "txtbChambersEditNetwork").Text);
                Assert.Equal(ServerType.DeltaTemperatureHumidity.ToText(), Ui.Find<ComboBox>(manager, "cboxChambersEditServerType").Text);
                Assert.Equal(60, Ui.Find<NumericUpDown>(manager, "nudChambersEditInterval").Value);
                Assert.Equal("Modify", Ui.Find<Button>(manager, "btnChambersEditUpdate").Text);
                // The (2) is the sensor count: a DeltaTemperatureHumidity chamber has a
                // temperature sensor with ID 00 and a humidity sensor with ID 01, in that order.
                Assert.Equal("Sensors in chamber 00713 (2)", Ui.Find<GroupBox>(manager, "gbSensorsEdit").Text);
                Assert.Equal(new[] { "00 Temperature Temperature sensor", "01 Humidity Humidity sensor" }, Ui.Find<ListBox>(manager, "lbSensorsEdit").Items.Cast<string>());
                Assert.True(Ui.Find<GroupBox>(manager, "gbDeltaIP").Visible);
                Assert.True(Ui.Find<Button>(manager, "RS485btn").Visible);

                ListBox chambers = Ui.Find<ListBox>(manager, "lboxChambers");
                // The second chamber has server type None and was added without rs485, and
                // selecting it hides both the node group and the RS485 button.
                chambers.SelectedIndex = chambers.Items.IndexOf(plain.MIDSandDescription);
                Assert.False(Ui.Find<GroupBox>(manager, "gbDeltaIP").Visible);
                Assert.False(Ui.Find<Button>(manager, "RS485btn").Visible);
            }
        }

        [Fact]
        public void CreateStoresTheChamberWithStandardSensorsAndSetsTheNode()
        {
            using (Manager manager = new Manager())
            {
                manager.Show();
                // The edit fields unlock only when the super-user prompt is confirmed, so it is
                // answered Yes.
                Ui.Answer(() => Ui.Find<CheckBox>(manager, "cbSuperUser").Checked = true, DialogResult.Yes);
                Ui.Find<TextBox>(manager, "txtbChambersEditMIDS").Text = "701";
                Ui.Find<TextBox>(manager, "txtbChambersEditDescription").Text = "Climate room";
                Ui.Find<TextBox>(manager, "txtbChambersEditNetwork").Text = "127.0.0.2";
                Ui.Find<NumericUpDown>(manager, "nudChambersEditInterval").Value = 75;
                // The combo lists ServerType in declaration order, so index 0 is None, 1 is
                // DeltaHumidistat and 2 is DeltaTemperatureHumidity.
                Ui.Find<ComboBox>(manager, "cboxChambersEditServerType").SelectedIndex = 2;
                Ui.Find<CheckBox>(manager, "cboxRS485").Checked = true;

                // One click gives two messages, the creation notice and the restart request, in
                // that order.
                List<string> messages = Ui.Answer(() => Ui.Click(manager, "btnChambersEditUpdate"));

                Assert.Equal(new[] { "New chamber 00701 created!", "Please restart FEANOR Client and Manager!" }, messages);
                Chamber chamber = new Chambers().GetAllActive().Single(c => c.MIDS == 701);
                // The six stored fields are compared as one array, so a failure shows the whole
                // row; Humidity is expected true even though the test never sets it.
                Assert.Equal(new object[] { "Climate room", "127.0.0.2", 75, ServerType.DeltaTemperatureHumidity, true, true },
                    new object[] { chamber.Description, chamber.Network, chamber.Interval, chamber.ServerType, chamber.RS485, chamber.Humidity });
                Assert.Equal(new[] { "00 Temperature Temperature sensor", "01 Humidity Humidity sensor" },
                    new Sensors().GetByChamber(chamber.PK).Select(s => s.ToString()));
                // Only the shape of datetime is checked, because the value depends on when the
                // test runs; the pattern is the yyyy-MM-dd HH:mm:ss format WriteDatetime sends.
                string node = Ui.NodeStatus("127.0.0.2");
                Assert.Contains("<td>interval</td><td>75</td>", node);
                Assert.Matches(@"<td>datetime</td><td>\d{4}-\d\d-\d\d \d\d:\d\d:\d\d</td>", node);
                // After a successful create, the button switches to Modify for the chamber just
                // stored.
                Assert.Equal("Modify", Ui.Find<Button>(manager, "btnChambersEditUpdate").Text);
            }
        }

        [Fact]
        public void CreateWarnsOfBadFieldsAndDuplicatesAmongActiveChambers()
        {
            Ui.AddChamber(715, "127.0.1.15", ServerType.DeltaHumidistat);
            // The row count before the cases, compared at the end to show that no case inserted a
            // row.
            int count = new Chambers().GetAll().Count;
            using (Manager manager = new Manager())
            {
                manager.Show();
                var cases = new[]
                {
                    new { MIDS = "7a", Description = "Climate room", Network = "127.0.1.16", Warning = "Use integer value for MIDS!" },
                    new { MIDS = "-7", Description = "Climate room", Network = "127.0.1.16", Warning = "Use positive value for MIDS!" },
                    new { MIDS = "100000", Description = "Climate room", Network = "127.0.1.16", Warning = "MIDS must be less than 100000!" },
                    new { MIDS = "716", Description = " ab ", Network = "127.0.1.16", Warning = "Description should be at least 3 characters!" },
                    new { MIDS = "716", Description = "Climate room", Network = "ab", Warning = "Network should be at least 3 characters!" },
                    new { MIDS = "715", Description = "Climate room", Network = "127.0.1.16", Warning = "Chamber with MIDS already exists" },
                    new { MIDS = "716", Description = "Climate room", Network = "127.0.1.15", Warning = "Chamber with network already exists" },
                };
                foreach (var c in cases)
                {
                    Ui.Find<TextBox>(manager, "txtbChambersEditMIDS").Text = c.MIDS;
                    Ui.Find<TextBox>(manager, "txtbChambersEditDescription").Text = c.Description;
                    Ui.Find<TextBox>(manager, "txtbChambersEditNetwork").Text = c.Network;
                    // Each case gives exactly one warning, so checking stops at the first rule
                    // that fails.
                    Assert.Equal(new[] { c.Warning }, Ui.Answer(() => Ui.Click(manager, "btnChambersEditUpdate")));
                }
            }
            Assert.Equal(count, new Chambers().GetAll().Count);
        }

        [Fact]
        public void ModifyUpdatesTheChamberAndSetsTheNode()
        {
            Chamber chamber = Ui.AddChamber(702, "127.0.0.3", ServerType.DeltaHumidistat);
            using (Manager manager = Ui.OpenChamber(chamber))
            {
                Ui.Find<TextBox>(manager, "txtbChambersEditDescription").Text = "Modified room";
                Ui.Find<NumericUpDown>(manager, "nudChambersEditInterval").Value = 90;

                List<string> messages = Ui.Answer(() => Ui.Click(manager, "btnChambersEditUpdate"));

                // A modify also ends with the restart request, after the notice that names the
                // chamber by its padded MIDS.
                Assert.Equal(new[] { "Chamber 00702 modified!", "Please restart FEANOR Client and Manager!" }, messages);
                Chamber saved = new Chambers().GetByPK(chamber.PK);
                Assert.Equal("Modified room", saved.Description);
                Assert.Equal(90, saved.Interval);
                // The new interval reaches the node as well as the database.
                Assert.Contains("<td>interval</td><td>90</td>", Ui.NodeStatus("127.0.0.3"));
            }
        }

        [Fact]
        public void SuperUserUnlocksTheEditFieldsOnlyWhenConfirmed()
        {
            using (Manager manager = new Manager())
            {
                manager.Show();
                CheckBox superUser = Ui.Find<CheckBox>(manager, "cbSuperUser");
                TextBox mids = Ui.Find<TextBox>(manager, "txtbChambersEditMIDS");

                // Answering No unchecks the box again and leaves the fields disabled.
                Assert.Equal(new[] { "Are you sure that you want to edit node information?" }, Ui.Answer(() => superUser.Checked = true, DialogResult.No));
                Assert.False(superUser.Checked);
                Assert.False(mids.Enabled);

                Ui.Answer(() => superUser.Checked = true, DialogResult.Yes);
                Assert.True(superUser.Checked);
                Assert.True(mids.Enabled);
                Assert.True(Ui.Find<NumericUpDown>(manager, "nudChambersEditInterval").Enabled);
            }
        }

        [Fact]
        public void RS485ChambersMenuListsActiveRS485Chambers()
        {
            // Only the chamber that is both active and RS485 should be listed; the other two each
            // miss one of the two conditions.
            Chamber shown = Ui.AddChamber(721, "127.0.1.21", ServerType.DeltaHumidistat, rs485: true);
            Ui.AddChamber(722, "127.0.1.22", ServerType.DeltaHumidistat);
            Ui.AddChamber(723, "127.0.1.23", ServerType.DeltaHumidistat, active: false, rs485: true);
            using (Manager manager = Ui.OpenChamber(shown))
            {
                Ui.Menu(manager, "rS485ChambersToolStripMenuItem");

                DataGridView grid = Ui.Find<DataGridView>(manager, "dgvRS485");
                Assert.Same(grid, Ui.TopmostAtCentre(grid));
                Button close = Ui.Find<Button>(manager, "btnRS485ChambersClose");
                Assert.Same(close, Ui.TopmostAtCentre(close));
                // The first cell holds MIDS as unpadded text, "721" rather than "00721".
                List<string> listed = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToList();
                Assert.Contains("721", listed);
                Assert.DoesNotContain("722", listed);
                Assert.DoesNotContain("723", listed);
                Assert.True(Ui.Find<GroupBox>(manager, "gbRS485Chambers").Visible);

                // Close hides the RS485 group again.
                Ui.Click(manager, "btnRS485ChambersClose");
                Assert.False(Ui.Find<GroupBox>(manager, "gbRS485Chambers").Visible);
            }
        }
    }
}
