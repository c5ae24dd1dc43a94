/*
 * Tests the database page of the Manager form: the first stored result, the suggested backup file
 * names, the two-step backup and the purge of old results. Helpers read and write rows in the
 * database straight through the "FEANOR" connection string. They seed rows before a Manager is
 * opened and check rows after it is disposed. Each test shows a Manager, opens the page through
 * the database menu item and drives its controls by name. The Forms collection keeps these tests
 * from running in parallel with the other form tests.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace FeanorConfig.Tests
{
    [Collection("Forms")]
    public class DatabaseTests
    {
        /// <summary>
        /// Opens a new connection for every call and puts the table name into {0} with
        /// string.Format. Sensor and time are bound as parameters. It returns ExecuteScalar's first
        /// column of the first row, and the connection is disposed when the using block ends.
        /// </summary>
        private static object Query(string sql, string table, int sensorPK, DateTime timeStamp)
        {
            using (SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["FEANOR"].ConnectionString))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand(string.Format(sql, table), con);
                cmd.Parameters.AddWithValue("@SensorPK", sensorPK);
                cmd.Parameters.AddWithValue("@TimeStamp", timeStamp);
                return cmd.ExecuteScalar();
            }
        }

        private static void AddResult(string table, int sensorPK, DateTime timeStamp)
        {
            // Inserts one row with the fixed value 21.5. HasResult later finds the row by the same
            // sensor and timestamp.
            Query("INSERT INTO {0} (SensorPK, TimeStamp, Value) VALUES (@SensorPK, @TimeStamp, 21.5)", table, sensorPK, timeStamp);
        }

        private static bool HasResult(string table, int sensorPK, DateTime timeStamp)
        {
            // COUNT(*) comes back as an int, so the cast holds. The result is true only for
            // exactly one matching row, so two matching rows also give false.
            return (int)Query("SELECT COUNT(*) FROM {0} WHERE SensorPK = @SensorPK AND TimeStamp = @TimeStamp", table, sensorPK, timeStamp) == 1;
        }

        [Fact]
        public void DatabasePageShowsTheFirstResultAndSuggestsBackupFiles()
        {
            // The label must show this row as the first result, so it lies about 5000 days back,
            // well before the rows the delete tests add (at most 730 days and an hour back).
            DateTime first = DateTime.Today.AddDays(-5000).AddHours(7);
            AddResult("Results", 741, first);
            using (Manager manager = new Manager())
            {
                manager.Show();
                Ui.Menu(manager, "databaseToolStripMenuItem");

                Assert.True(Ui.Find<FlowLayoutPanel>(manager, "pnlDatabaseBackup").Visible);
                Button backup = Ui.Find<Button>(manager, "btnDatabaseBackup");
                // Visible alone is not checked here: the button must also be what TopmostAtCentre
                // returns for its own centre.
                Assert.Same(backup, Ui.TopmostAtCentre(backup));
                // The label holds the timestamp in the current culture's default format, so the
                // expected text is built the same way.
                Assert.Equal(first.ToString(), Ui.Find<Label>(manager, "lblFirstResult").Text);
                // Dates in the name are year, day, month: a first result on 5 March 2012 gives
                // "2012 05 03". Both file boxes must end with the same period text.
                string period = "(period " + first.ToString("yyyy dd MM") + " to " + DateTime.Now.ToString("yyyy dd MM") + ").bak";
                Assert.EndsWith(period, Ui.Find<TextBox>(manager, "txtbBackupFile").Text);
                Assert.EndsWith(period, Ui.Find<TextBox>(manager, "txtbBackupFileCopy").Text);

                // Cancel hides the backup panel. Opening the page again and then the chambers menu
                // checks that the chamber list comes back on top.
                Ui.Click(manager, "btnDatabaseCancel");
                Assert.False(Ui.Find<FlowLayoutPanel>(manager, "pnlDatabaseBackup").Visible);

                Ui.Menu(manager, "databaseToolStripMenuItem");
                Ui.Menu(manager, "menuChambers");
                ListBox chambers = Ui.Find<ListBox>(manager, "lboxChambers");
                Assert.Same(chambers, Ui.TopmostAtCentre(chambers));
            }
        }

        [Fact]
        public void BackupWritesTheDatabaseAndItsCopy()
        {
            // A fresh GUID folder per run means files left by earlier runs cannot satisfy the byte
            // comparison below.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            using (Manager manager = new Manager())
            {
                manager.Show();
                Ui.Menu(manager, "databaseToolStripMenuItem");
                Ui.Find<TextBox>(manager, "txtbBackupFile").Text = Path.Combine(folder, "backup.bak");
                Ui.Find<TextBox>(manager, "txtbBackupFileCopy").Text = Path.Combine(folder, "copy.bak");

                // Both steps must report success, local first and server second.
                Assert.Equal(new[] { "Local DB backup succesful!", "Server DB backup succesful!" }, Ui.Answer(() => Ui.Click(manager, "btnDatabaseBackup")));
            }
            // Checked after the Manager is disposed. Two empty files would pass the byte
            // comparison, so the length check is needed as well.
            Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "backup.bak")), File.ReadAllBytes(Path.Combine(folder, "copy.bak")));
            Assert.True(new FileInfo(Path.Combine(folder, "backup.bak")).Length > 0);
        }

        /// <summary>
        /// Clicks Backup and answers its boxes. Should a step retry without end, after three
        /// seconds both file boxes name a file that exists, which ends the retries.
        /// </summary>
        private static List<string> Backup(Manager manager)
        {
            using (Timer watchdog = new Timer { Interval = 3000 })
            {
                // Tick runs on the UI thread, so the handler can set the boxes directly. The timer
                // stops when the using block disposes it on return.
                watchdog.Tick += (sender, e) => Ui.Find<TextBox>(manager, "txtbBackupFile").Text = Ui.Find<TextBox>(manager, "txtbBackupFileCopy").Text = typeof(DatabaseTests).Assembly.Location;
                watchdog.Start();
                return Ui.Answer(() => Ui.Click(manager, "btnDatabaseBackup"));
            }
        }

        [Fact]
        public void BackupStopsAtTheStepThatFails()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // The "missing" subfolder is never created, so any backup aimed at this path cannot be
            // written.
            string missing = Path.Combine(folder, "missing", "backup.bak");
            using (Manager manager = new Manager())
            {
                manager.Show();
                Ui.Menu(manager, "databaseToolStripMenuItem");
                TextBox backup = Ui.Find<TextBox>(manager, "txtbBackupFile");
                TextBox copy = Ui.Find<TextBox>(manager, "txtbBackupFileCopy");

                backup.Text = missing;
                copy.Text = Path.Combine(folder, "copy.bak");
                // When the local step fails, only its error is reported. The copy file never
                // appears, which shows the server step did not run.
                Assert.Equal(new[] { "Error during local DB backup!" }, Backup(manager));
                Assert.False(File.Exists(copy.Text));

                backup.Text = Path.Combine(folder, "backup.bak");
                // The local backup now succeeds and the copy path is the unwritable one, so the
                // server step reports its error second.
                copy.Text = missing;
                Assert.Equal(new[] { "Local DB backup succesful!", "Error during server DB backup!" }, Backup(manager));
            }
        }

        /// <summary>
        /// Each button is given its cutoff in days. The days value is also used as the sensor PK,
        /// so each case seeds and checks its own rows.
        /// </summary>
        [Theory]
        [InlineData("btnDeleteHalfYear", 188)]
        [InlineData("btnDeleteOneYear", 365)]
        [InlineData("btnDeleteTwoYear", 730)]
        public void DeleteRemovesResultsOlderThanItsCutoff(string button, int days)
        {
            // kept lies one hour inside the cutoff and purged one hour outside it. For 365: kept =
            // now − 365 days + 1 h, purged = now − 365 days − 1 h.
            DateTime kept = DateTime.Now.AddDays(-days).AddHours(1);
            DateTime purged = kept.AddHours(-2);
            // Both tables are seeded, so the delete must purge both of them.
            foreach (string table in new[] { "Results", "ResultsOudehal" })
            {
                AddResult(table, days, kept);
                AddResult(table, days, purged);
            }
            using (Manager manager = new Manager())
            {
                manager.Show();
                Ui.Menu(manager, "databaseToolStripMenuItem");

                // Only the second text (index 1) is checked against the success message.
                Assert.Equal("Deleting Database results succesful", Ui.Answer(() => Ui.Click(manager, button), DialogResult.Yes)[1]);
            }
            // Rows are read back after the Manager is disposed: the row inside the cutoff stays
            // and the older one is gone, in both tables.
            foreach (string table in new[] { "Results", "ResultsOudehal" })
            {
                Assert.True(HasResult(table, days, kept));
                Assert.False(HasResult(table, days, purged));
            }
        }
    }
}
