/*
 * Tests the per-chamber node actions (reboot, shutdown, status page, power supply socket) and the
 * Server objects built for chambers. Most tests add a chamber on a loopback address, click a
 * button in its Manager, then check the node's status page for an HTML table row showing the
 * effect. Addresses in 127.0.1.x stand for chambers whose node does not answer. Two tests build
 * Server objects directly: one against a local HttpListener that answers BUSY, one comparing
 * standard sensors per ServerType.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Alveren.Feanor.Model;
using Alveren.Feanor.Server;
using Xunit;

namespace FeanorConfig.Tests
{
    [Collection("Forms")]
    public class NodeTests
    {
        [Fact]
        public void RebootAsksTheNodeToReboot()
        {
            using (Manager manager = Ui.OpenChamber(Ui.AddChamber(751, "127.0.0.5", ServerType.DeltaHumidistat)))
                Assert.Equal(new[] { "Reboot successful" }, Ui.Answer(() => Ui.Click(manager, "Reboot")));
            Assert.Contains("<td>Reboots</td><td>1</td>", Ui.NodeStatus("127.0.0.5"));
        }

        [Fact]
        public void ShutdownAsksTheNodeToShutDown()
        {
            using (Manager manager = Ui.OpenChamber(Ui.AddChamber(752, "127.0.0.6", ServerType.DeltaHumidistat)))
                Assert.Equal(new[] { "Shutdown successful" }, Ui.Answer(() => Ui.Click(manager, "Shutdown")));
            Assert.Contains("<td>Shutdowns</td><td>1</td>", Ui.NodeStatus("127.0.0.6"));
        }

        [Fact]
        public void NodeStatusOpensThePageOrSaysTheNodeIsDown()
        {
            using (Manager manager = Ui.OpenChamber(Ui.AddChamber(753, "127.0.0.7", ServerType.DeltaHumidistat)))
            {
                Assert.Empty(Ui.Answer(() => Ui.Click(manager, "NodeState")));
                using (Nodestatus status = Ui.OpenForm<Nodestatus>())
                {
                    Assert.True(status.Visible);
                    Assert.Equal("http://127.0.0.7/status", status.nodeURL.Text);
                }
            }
            using (Manager manager = Ui.OpenChamber(Ui.AddChamber(754, "127.0.1.54", ServerType.DeltaHumidistat)))
                Assert.Equal(new[] { "No response from CMS-2 node" }, Ui.Answer(() => Ui.Click(manager, "NodeState")));
        }

        [Fact]
        public void SetSendsThePowerSupplySocketToTheNode()
        {
            using (Manager manager = Ui.OpenChamber(Ui.AddChamber(755, "127.0.0.8", ServerType.DeltaTemperatureHumidity)))
            {
                Ui.Find<TextBox>(manager, "txtbDeltaIP").Text = "127.0.0.1";
                // "84a2" is not a whole number, so the click only warns. The later click with 8462
                // sends the socket, which the node shows as "ip,port".
                Ui.Find<TextBox>(manager, "txtbDeltaPort").Text = "84a2";
                Assert.Equal(new[] { "Socket port should be a whole number!" }, Ui.Answer(() => Ui.Click(manager, "btnDeltaIPSet")));
                Ui.Find<TextBox>(manager, "txtbDeltaPort").Text = "8462";
                Ui.Click(manager, "btnDeltaIPSet");
            }
            Assert.Contains("<td>socket</td><td>127.0.0.1,8462</td>", Ui.NodeStatus("127.0.0.8"));
        }

        [Fact]
        public void ServerFailsOnAnyAnswerButOK()
        {
            // A listener on port 18080 answers the next two requests with the body "BUSY": one
            // from WriteInterval, one from ModifySensor.
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add("http://127.0.0.1:18080/");
                listener.Start();
                Task answers = Task.Run(() =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerResponse response = listener.GetContext().Response;
                        byte[] busy = Encoding.ASCII.GetBytes("BUSY");
                        response.OutputStream.Write(busy, 0, busy.Length);
                        response.Close();
                    }
                });
                // The chamber address carries its port, so the server talks to the listener above
                // rather than to port 80.
                Server server = Servers.GetInstanceByChamber(new Chamber(1, 756, "Busy node", 60, "127.0.0.1:18080", ServerType.DeltaHumidistat, true, false, true));
                Sensor sensor = server.StandardSensors()[0];
                // Identity calibration: coefficients offset 0 and gain 1, points 0, 0, 1, 1.
                Calibration identity = new Calibration(-1, -1, DateTime.Now, DateTime.Now, DateTime.Now, new double[] { 0, 1, 0, 0 }, 0, new double[] { 0, 0, 1, 1 });

                // Assert.Throws needs the exact type, so WriteInterval must throw a plain
                // Exception whose message holds the answer. ModifySensor instead reports failure
                // by returning false.
                Assert.Contains("BUSY", Assert.Throws<Exception>(() => server.WriteInterval(60)).Message);
                Assert.False(server.ModifySensor(sensor, identity));
                // Wait returns only after the listener has answered two requests.
                answers.Wait();
            }
        }

        [Fact]
        public void EachServerTypeHasItsStandardSensorsAndNoneHasNoSensors()
        {
            // Each call builds a new server for the given type, on chamber PK 7 at 127.0.0.2.
            Func<ServerType, Server> serverOf = type => Servers.GetInstanceByChamber(new Chamber(7, 757, "Standard", 60, "127.0.0.2", type, true, false, true));

            Assert.Equal("http://127.0.0.2/", serverOf(ServerType.DeltaHumidistat).URL);
            // A sensor's text is ID, type and description, e.g. "00 Humidity Humidity sensor".
            // Temperature-humidity servers add temperature as 00 and humidity as 01.
            Assert.Equal(new[] { "00 Humidity Humidity sensor" }, serverOf(ServerType.DeltaHumidistat).StandardSensors().Select(s => s.ToString()));
            Assert.Equal(new[] { "00 Temperature Temperature sensor", "01 Humidity Humidity sensor" },
                serverOf(ServerType.DeltaTemperatureHumidity).StandardSensors().Select(s => s.ToString()));
            // Standard sensors carry their chamber's PK and start enabled with calibration not
            // applied.
            Assert.All(serverOf(ServerType.DeltaTemperatureHumidity).StandardSensors(), s => Assert.True(s.ChamberPK == 7 && s.Enabled && !s.ApplyCalibration));
            // ServerType.None gives an empty list rather than an error.
            Assert.Empty(serverOf(ServerType.None).StandardSensors());
        }
    }
}
