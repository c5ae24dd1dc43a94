/*
 * Tests the RS485 console that a chamber's Manager opens: free commands, set points, modes,
 * program control, the address setting and decimal handling under another culture. Each test adds
 * a temperature-humidity chamber with rs485 on, opens it, clicks RS485btn and picks up the
 * RS485_Comm form. The chamber's last answer is read from RSinput, and lasting effects are checked
 * on the node's status page. The address control writes the shared Globals.RSaddress, which later
 * commands use.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Alveren.Feanor.Model;
using Xunit;

namespace FeanorConfig.Tests
{
    [Collection("Forms")]
    public class RS485Tests
    {
        /// <summary>
        /// The console form only exists after the click, so OpenForm must come second.
        /// </summary>
        private static RS485_Comm OpenConsole(Manager manager)
        {
            Ui.Click(manager, "RS485btn");
            return Ui.OpenForm<RS485_Comm>();
        }

        private static string Reply(RS485_Comm console)
        {
            // The chamber's answer to the last command sent is read from RSinput.
            return Ui.Find<TextBox>(console, "RSinput").Text;
        }

        /// <summary>
        /// values must hold six strings in box order: temperature target, high, low, then humidity
        /// target, high, low. With fewer than six the loop runs past the array's end.
        /// </summary>
        private static void EnterSetPoints(RS485_Comm console, params string[] values)
        {
            string[] boxes = { "TempTarget", "TempHigh", "TempLow", "HumiTarget", "HumiHigh", "HumiLow" };
            for (int i = 0; i < boxes.Length; i++)
                Ui.Find<TextBox>(console, boxes[i]).Text = values[i];
        }

        [Fact]
        public void ConsoleSendsEachCommandToTheChamberThroughItsNode()
        {
            using (Manager manager = Ui.OpenChamber(Ui.AddChamber(761, "127.0.0.9", ServerType.DeltaTemperatureHumidity, rs485: true)))
            using (RS485_Comm console = OpenConsole(manager))
            {
                Assert.Equal("http://127.0.0.9/", console.RSurl.Text);
                Ui.Find<TextBox>(console, "commandTxt").Text = "MON?";
                Ui.Click(console, "SendButton");
                // "MON?" answers temperature, humidity, mode and alarm, comma separated. These are
                // the four fields the Conditions click later spreads over RStemp, RShumi, RSmode
                // and RSalarm.
                Assert.Equal("23.0,50.0,OFF,0", Reply(console));

                EnterSetPoints(console, "25", "30", "20", "60", "80", "40");
                Ui.Click(console, "btnSetParameters");
                // Setting parameters ends with the humidity command, so its answer is what remains
                // in the box. The temperature target shows up in the Conditions readout below.
                Assert.Equal("OK:HUMI,S60.0 H80.0 L40.0", Reply(console));
                Ui.Click(console, "btnRunConstant");
                Assert.Equal("OK:MODE,CONSTANT", Reply(console));
                Ui.Click(console, "ConditionsButton");
                // After constant mode, Conditions reads back the targets just set with one
                // decimal: 25 becomes 25.0 and 60 becomes 60.0.
                Assert.Equal(new[] { "25.0", "60.0", "CONSTANT", "0" }, new[] { "RStemp", "RShumi", "RSmode", "RSalarm" }.Select(box => Ui.Find<TextBox>(console, box).Text));

                Ui.Click(console, "btnStandby");
                Assert.Equal("OK:MODE,STANDBY", Reply(console));
                Ui.Click(console, "btnOff");
                Assert.Equal("OK:MODE,OFF", Reply(console));

                Ui.Find<NumericUpDown>(console, "numProgramNumber").Value = 2;
                Ui.Click(console, "btnRunProgram");
                // The program number 2 from the NumericUpDown appears in the RUN answer.
                Assert.Equal("OK:PRGM, RUN, RAM :2, STEP1", Reply(console));
                Ui.Click(console, "btnPauseProgram");
                Assert.Equal("OK:PRGM,PAUSE", Reply(console));
                Ui.Click(console, "btnContinueProgram");
                Assert.Equal("OK:PRGM,CONTINUE", Reply(console));
                Ui.Click(console, "btnEndProgram");
                Assert.Equal("OK:PRGM,END, STANDBY", Reply(console));
                // Ending the program leaves the node in STANDBY, which its status page also shows.
                Assert.Contains("<td>Mode</td><td>STANDBY</td>", Ui.NodeStatus("127.0.0.9"));
            }
        }

        [Fact]
        public void AddressIsPaddedAndErrorAnswersRaiseTheirMessages()
        {
            using (Manager manager = Ui.OpenChamber(Ui.AddChamber(762, "127.0.0.10", ServerType.DeltaTemperatureHumidity, rs485: true)))
            using (RS485_Comm console = OpenConsole(manager))
            {
                NumericUpDown address = Ui.Find<NumericUpDown>(console, "numAddress");
                address.Value = 12;
                // The address is always two digits: 12 stays "12" and 7 is padded to "07".
                Assert.Equal("12", Globals.RSaddress);
                address.Value = 7;
                Assert.Equal("07", Globals.RSaddress);
                // RStemp is preset so the test can see that a failed Conditions call leaves the
                // readout untouched.
                Ui.Find<TextBox>(console, "RStemp").Text = "unchanged";
                // At address 07 the node answers NA:ADDR_ERR, and the console turns that into a
                // message box.
                Assert.Equal(new[] { "Invalid address expression" }, Ui.Answer(() => Ui.Click(console, "ConditionsButton")));
                Assert.Equal("NA:ADDR_ERR", Reply(console));
                Assert.Equal("unchanged", Ui.Find<TextBox>(console, "RStemp").Text);

                // At address 01 the address passes, and "TEMP?" instead fails as an unrecognised
                // command with its own message.
                address.Value = 1;
                Ui.Find<TextBox>(console, "commandTxt").Text = "TEMP?";
                Assert.Equal(new[] { "Chamber could not recognize the command data" }, Ui.Answer(() => Ui.Click(console, "SendButton")));
            }
        }

        [Fact]
        public void SetPointsGoOutWithOneDecimalAndHumidityOffWhenEmpty()
        {
            using (Manager manager = Ui.OpenChamber(Ui.AddChamber(763, "127.0.0.10", ServerType.DeltaTemperatureHumidity, rs485: true)))
            using (RS485_Comm console = OpenConsole(manager))
            {
                // Temperature goes out with one decimal: 25.46 → 25.5, 30 → 30.0, −20.04 → −20.0.
                // All three humidity boxes are empty, so humidity is switched off and the answer
                // is "OK:HUMI,SOFF".
                EnterSetPoints(console, "25.46", "30", "-20.04", "", "", "");
                Ui.Click(console, "btnSetParameters");
                Assert.Equal("OK:HUMI,SOFF", Reply(console));
                string node = Ui.NodeStatus("127.0.0.10");
                Assert.Contains("<td>Temperature S H L</td><td>25.5 30.0 -20.0</td>", node);
                Assert.Contains("<td>Humidity S H L</td><td>off</td>", node);
            }
        }

        [Fact]
        public void SetPointsGoOutWithADecimalPointUnderACommaCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // nl-NL uses a comma as decimal separator. The old culture is restored in finally, so
            // later code on this thread keeps its culture even if an assert fails.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("nl-NL");
            try
            {
                using (Manager manager = Ui.OpenChamber(Ui.AddChamber(764, "127.0.0.8", ServerType.DeltaTemperatureHumidity, rs485: true)))
                using (RS485_Comm console = OpenConsole(manager))
                {
                    // Comma decimals are read under the current culture and still sent with a
                    // point: 25,46 → 25.5, 80,5 → 80.5.
                    EnterSetPoints(console, "25,46", "30", "-20,04", "60", "80,5", "40");
                    Ui.Click(console, "btnSetParameters");
                    string node = Ui.NodeStatus("127.0.0.8");
                    Assert.Contains("<td>Temperature S H L</td><td>25.5 30.0 -20.0</td>", node);
                    Assert.Contains("<td>Humidity S H L</td><td>60.0 80.5 40.0</td>", node);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SetPointsThatAreNoNumbersSendNothing()
        {
            using (Manager manager = Ui.OpenChamber(Ui.AddChamber(765, "127.0.0.7", ServerType.DeltaTemperatureHumidity, rs485: true)))
            using (RS485_Comm console = OpenConsole(manager))
            {
                // One empty humidity box among filled ones is rejected, unlike all three empty. An
                // empty temperature target is rejected even when humidity is all empty.
                EnterSetPoints(console, "25", "30", "20", "60", "", "40");
                Assert.Equal(new[] { "Target and limits should be decimal numbers!" }, Ui.Answer(() => Ui.Click(console, "btnSetParameters")));
                EnterSetPoints(console, "", "30", "20", "", "", "");
                Assert.Equal(new[] { "Target and limits should be decimal numbers!" }, Ui.Answer(() => Ui.Click(console, "btnSetParameters")));
                // Neither rejected click reached the node: it still holds values that no test here
                // sets.
                string node = Ui.NodeStatus("127.0.0.7");
                Assert.Contains("<td>Temperature S H L</td><td>23.0 100.0 -40.0</td>", node);
                Assert.Contains("<td>Humidity S H L</td><td>50.0 100.0 0.0</td>", node);
            }
        }
    }
}
