using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Alveren.Feanor.Biz;
using Alveren.Feanor.Model;
using Xunit;

namespace FeanorConfig.Tests
{
    [Collection("Forms")]
    public class SensorTests
    {
        private static Manager OpenSensor(Chamber chamber, int id)
        {
            Manager manager = Ui.OpenChamber(chamber);
            // The index is the sensor's place in the list, not its PK. Selecting it fills and
            // shows the edit panel.
            Ui.Find<ListBox>(manager, "lbSensorsEdit").SelectedIndex = id;
            return manager;
        }

        private static void EnterPoints(Manager manager, params string[] x)
        {
            // Exactly four strings are needed, one each for tbX1 to tbX4.
            for (int i = 0; i < 4; i++)
                Ui.Find<TextBox>(manager, "tbX" + (i + 1)).Text = x[i];
        }

        private static Calibration NewCalibration(int sensorPK, DateTime creation, double x3)
        {
            // Coefficients are the identity, uncertainty is 0.5, and release and creation are both
            // creation, with expiry a year later. Only the third point x3 varies, so tests can
            // tell calibrations apart. PK −1 marks a calibration not yet stored.
            return new Calibration(-1, sensorPK, creation, creation.AddYears(1), creation, new double[] { 0, 1, 0, 0 }, 0.5, new double[] { 0, 0, x3, 1 });
        }

        [Fact]
        public void ClickingASensorShowsItAndItsLastCalibrationOrTheIdentity()
        {
            Chamber chamber = Ui.AddChamber(731, "127.0.1.31", ServerType.DeltaTemperatureHumidity);
            List<Sensor> sensors = new Sensors().GetByChamber(chamber.PK);
            DateTime release = new DateTime(2026, 3, 4, 5, 6, 7);
            int calibrationPK = new Calibrations().Add(new Calibration(-1, sensors[0].PK, release, release.AddYears(1), release,
                new double[] { -10, 10, 0, 0 }, 0.25, new double[] { 0, 1, 100, 11 }));
            using (Manager manager = OpenSensor(chamber, 0))
            {
                Assert.True(Ui.Find<Panel>(manager, "pnlSensorEdit").Visible);
                Assert.Equal("00", Ui.Find<TextBox>(manager, "txtbSensorEditID").Text);
                Assert.Equal("Temperature", Ui.Find<TextBox>(manager, "txtbSensorEditType").Text);
                Assert.Equal("Temperature sensor", Ui.Find<TextBox>(manager, "txtbSensorEditDescription").Text);
                Assert.True(Ui.Find<CheckBox>(manager, "cboxSensorEditEnabled").Checked);
                // The panel shows the PK that Add returned for this sensor's calibration.
                Assert.Equal(calibrationPK.ToString(), Ui.Find<Label>(manager, "lblSensorEditCalibrationPK").Text);
                Assert.Equal(new[] { "-10", "10" }, new[] { Ui.Find<Label>(manager, "lblSensorEditOffset").Text, Ui.Find<Label>(manager, "lblSensorEditGain").Text });
                Assert.Equal(new[] { "0", "1", "100", "11" }, Enumerable.Range(1, 4).Select(i => Ui.Find<TextBox>(manager, "tbX" + i).Text));
                // Uncertainty is shown in "0.000000E0" format, so the expected text is built with
                // the same format and culture.
                Assert.Equal(0.25.ToString("0.000000E0"), Ui.Find<TextBox>(manager, "txtbSensorsEditCalibrationU").Text);
                // Only dates are compared, since the picker's time of day is not under test.
                Assert.Equal(release.Date, Ui.Find<DateTimePicker>(manager, "dtpSensorEditRelease").Value.Date);

                Ui.Find<ListBox>(manager, "lbSensorsEdit").SelectedIndex = 1;
                Assert.Equal("Humidity", Ui.Find<TextBox>(manager, "txtbSensorEditType").Text);
                // The humidity sensor has no calibration, so the panel shows PK −1, an unchecked
                // box and identity values: offset 0, gain 1, points 0, 0, 1, 1.
                Assert.Equal("-1", Ui.Find<Label>(manager, "lblSensorEditCalibrationPK").Text);
                Assert.False(Ui.Find<CheckBox>(manager, "cboxSensorEditCalibrationEnabled").Checked);
                Assert.Equal(new[] { "0", "1" }, new[] { Ui.Find<Label>(manager, "lblSensorEditOffset").Text, Ui.Find<Label>(manager, "lblSensorEditGain").Text });
                Assert.Equal(new[] { "0", "0", "1", "1" }, Enumerable.Range(1, 4).Select(i => Ui.Find<TextBox>(manager, "tbX" + i).Text));
            }
        }

        [Fact]
        public void ClearFillsInTheIdentityCalibrationValidForAYear()
        {
            Chamber chamber = Ui.AddChamber(732, "127.0.1.32", ServerType.DeltaHumidistat);
            using (Manager manager = OpenSensor(chamber, 0))
            {
                EnterPoints(manager, "1", "2", "3", "5");
                // Clear overwrites the entered points 1, 2, 3, 5 with the identity points, written
                // with one decimal.
                Ui.Click(manager, "btnSensorEditClearCalibration");

                Assert.Equal(new[] { "0.0", "0.0", "1.0", "1.0" }, Enumerable.Range(1, 4).Select(i => Ui.Find<TextBox>(manager, "tbX" + i).Text));
                Assert.Equal("0", Ui.Find<TextBox>(manager, "txtbSensorsEditCalibrationU").Text);
                // Clear also sets release to today and expiry to a year from today.
                Assert.Equal(DateTime.Today, Ui.Find<DateTimePicker>(manager, "dtpSensorEditRelease").Value.Date);
                Assert.Equal(DateTime.Today.AddYears(1), Ui.Find<DateTimePicker>(manager, "dtpSensorEditExpiry").Value.Date);
            }
            // Clearing only changes the panel: no calibration row is stored for the sensor.
            Assert.Null(new Calibrations().GetLastCreatedBySensorPK(new Sensors().GetByChamber(chamber.PK)[0].PK));
        }

        [Fact]
        public void ModifySavesSensorAndCalibrationAndUploadsThemToTheNode()
        {
            Chamber chamber = Ui.AddChamber(733, "127.0.0.4", ServerType.DeltaHumidistat);
            int sensorPK = new Sensors().GetByChamber(chamber.PK)[0].PK;
            using (Manager manager = OpenSensor(chamber, 0))
            {
                Ui.Find<TextBox>(manager, "txtbSensorEditDescription").Text = "Room humidity";
                Ui.Find<CheckBox>(manager, "cboxSensorEditCalibrationEnabled").Checked = true;
                EnterPoints(manager, "0", "1", "100", "11");

                // The message text starts with a newline character.
                Assert.Equal(new[] { "\nNew calibration added!" }, Ui.Answer(() => Ui.Click(manager, "btnSensorEditModify")));

                Sensor sensor = new Sensors().GetByPK(sensorPK);
                Assert.Equal("Room humidity", sensor.Description);
                Assert.True(sensor.ApplyCalibration);
                Calibration calibration = new Calibrations().GetLastCreatedBySensorPK(sensorPK);
                // The points fit as pairs (X1, X2) = (0, 1) and (X3, X4) = (100, 11). Gain is (100
                // − 0) / (11 − 1) = 10 and offset is 0 − 10·1 = −10.
                Assert.Equal(new double[] { -10, 10, 0, 0 }, calibration.Coefficients);
                Assert.Equal(new double[] { 0, 1, 100, 11 }, calibration.Xvalues);
                Assert.Contains("<td>Sensor 0</td><td>1,1,-10,10,0,0</td>", Ui.NodeStatus("127.0.0.4"));
                Assert.Equal(new[] { "-10", "10" }, new[] { Ui.Find<Label>(manager, "lblSensorEditOffset").Text, Ui.Find<Label>(manager, "lblSensorEditGain").Text });

                // The form was reloaded from the database: unchanged, it compares equal to its row.
                Assert.Equal(new[] { "\nCalibration has not changed." }, Ui.Answer(() => Ui.Click(manager, "btnSensorEditModify")));
                // The second click stored no new calibration: the last created one keeps the same
                // PK.
                Assert.Equal(calibration.PK, new Calibrations().GetLastCreatedBySensorPK(sensorPK).PK);
            }
        }

        [Fact]
        public void CalibrationIsTheIdentityWhenDisabled()
        {
            Chamber chamber = Ui.AddChamber(734, "127.0.1.34", ServerType.DeltaHumidistat);
            int sensorPK = new Sensors().GetByChamber(chamber.PK)[0].PK;
            using (Manager manager = OpenSensor(chamber, 0))
            {
                // The calibration box is left unchecked, so the stored coefficients stay the
                // identity even though the points are saved as entered.
                EnterPoints(manager, "0", "1", "100", "11");
                Ui.Answer(() => Ui.Click(manager, "btnSensorEditModify"));

                Calibration calibration = new Calibrations().GetLastCreatedBySensorPK(sensorPK);
                Assert.Equal(new double[] { 0, 1, 0, 0 }, calibration.Coefficients);
                Assert.Equal(new double[] { 0, 1, 100, 11 }, calibration.Xvalues);
            }
        }

        [Fact]
        public void ModifyWarnsOfNonNumericPointsOrUncertaintyAndShortDescription()
        {
            Chamber chamber = Ui.AddChamber(735, "127.0.1.35", ServerType.DeltaHumidistat);
            int sensorPK = new Sensors().GetByChamber(chamber.PK)[0].PK;
            using (Manager manager = OpenSensor(chamber, 0))
            {
                // "1O0" contains a letter O, so the complaint names X3 and nothing is saved.
                EnterPoints(manager, "0", "1", "1O0", "11");
                Assert.StartsWith("X3", Assert.Single(Ui.Answer(() => Ui.Click(manager, "btnSensorEditModify"))));

                EnterPoints(manager, "0", "1", "100", "11");
                Ui.Find<TextBox>(manager, "txtbSensorsEditCalibrationU").Text = "small";
                Assert.StartsWith("U should be a decimal number!", Assert.Single(Ui.Answer(() => Ui.Click(manager, "btnSensorEditModify"))));

                Ui.Find<TextBox>(manager, "txtbSensorsEditCalibrationU").Text = "0,5";
                Ui.Find<TextBox>(manager, "txtbSensorEditDescription").Text = "ab";
                // With U no longer flagged, the two-character description is the only complaint.
                Assert.Equal(new[] { "Description should be at least 3 characters!" }, Ui.Answer(() => Ui.Click(manager, "btnSensorEditModify")));
            }
            // None of the three rejected clicks stored a calibration.
            Assert.Null(new Calibrations().GetLastCreatedBySensorPK(sensorPK));
        }

        [Fact]
        public void UncertaintyAloneIsLeftToTheManagerAndStillAddsACalibration()
        {
            Chamber chamber = Ui.AddChamber(736, "127.0.1.36", ServerType.DeltaHumidistat);
            int sensorPK = new Sensors().GetByChamber(chamber.PK)[0].PK;
            int firstPK = new Calibrations().Add(NewCalibration(sensorPK, DateTime.Now, 1));
            Calibration first = new Calibrations().GetByPK(firstPK);
            Calibration otherU = new Calibration(-1, sensorPK, first.Release, first.Expiry, DateTime.Now, first.Coefficients, 9, first.Xvalues);
            // Equal ignores uncertainty (9 against 0.5) and creation time, but a different third
            // point makes calibrations unequal.
            Assert.True(new Calibrations().Equal(otherU, first));
            Assert.False(new Calibrations().Equal(NewCalibration(sensorPK, first.Release, 2), first));

            using (Manager manager = OpenSensor(chamber, 0))
            {
                // Equal would call an uncertainty-only change no change, so the Manager itself
                // must notice it. It still stores a new calibration that replaces the previous
                // one.
                Ui.Find<TextBox>(manager, "txtbSensorsEditCalibrationU").Text = "0.75";
                // Its node is down, which a second box reports.
                Assert.Equal("\nNew calibration added replacing previous calibration!", Ui.Answer(() => Ui.Click(manager, "btnSensorEditModify"))[0]);
            }
            // The stored uncertainty is 0.75, the value typed into the box.
            Assert.Equal(0.75, new Calibrations().GetLastCreatedBySensorPK(sensorPK).Uncertainty);
        }

        [Fact]
        public void LastCreatedCalibrationWinsWhateverItsPK()
        {
            Chamber chamber = Ui.AddChamber(737, "127.0.1.37", ServerType.DeltaHumidistat);
            int sensorPK = new Sensors().GetByChamber(chamber.PK)[0].PK;
            // Added first but created one day ago, this calibration is newer than the one added
            // after it, created two days ago.
            new Calibrations().Add(NewCalibration(sensorPK, DateTime.Now.AddDays(-1), 3));
            new Calibrations().Add(NewCalibration(sensorPK, DateTime.Now.AddDays(-2), 2));

            // The last created one wins whatever order its row was added in, as its x3 of 3 shows.
            Assert.Equal(3, new Calibrations().GetLastCreatedBySensorPK(sensorPK).Xvalues[2]);
        }

        [Fact]
        public void HelpOpensTheCalibrationHelp()
        {
            Chamber chamber = Ui.AddChamber(738, "127.0.1.38", ServerType.DeltaHumidistat);
            using (Manager manager = OpenSensor(chamber, 0))
            {
                // The help form exists only after the click, so it is fetched afterwards and
                // disposed when done.
                Ui.Click(manager, "btnCalibrationHelp");
                using (CalibrationHelpPage help = Ui.OpenForm<CalibrationHelpPage>())
                    Assert.True(help.Visible);
            }
        }
    }
}
