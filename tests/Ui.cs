using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Alveren.Feanor.Biz;
using Alveren.Feanor.Model;
using Alveren.Feanor.Server;
using Xunit;

namespace FeanorConfig.Tests
{
    /// <summary>
    /// The forms share one display, so every test class is in this one collection.
    /// </summary>
    [CollectionDefinition("Forms")]
    public class FormsCollection : ICollectionFixture<ProgramSettings>
    {
    }

    /// <summary>
    /// The runner runs without app domains, so it is the process's entry program: this points
    /// the process at the program's own settings file (src/App.config, copied beside the tests).
    /// </summary>
    public class ProgramSettings
    {
        public ProgramSettings()
        {
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            setup.ConfigurationFile = typeof(ProgramSettings).Assembly.Location + ".config";
        }
    }

    /// <summary>
    /// Drives the forms as a user does: controls found by name, clicks, message boxes answered.
    /// </summary>
    public static class Ui
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Menu(Form form, string name)
        {
            form.MainMenuStrip.Items.Find(name, true).Single().PerformClick();
        }

        public static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// The control a click at the centre of the given control reaches: from its form down,
        /// the topmost visible child under that point, as far down as one lies there.
        /// </summary>
        public static Control TopmostAtCentre(Control control)
        {
            Point centre = control.PointToScreen(new Point(control.Width / 2, control.Height / 2));
            Control top = control.FindForm();
            for (Control child = top; child != null; child = top.GetChildAtPoint(top.PointToClient(centre), GetChildAtPointSkip.Invisible))
                top = child;
            return top;
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Runs the action and answers each message box it opens; returns the boxes' texts. Under
        /// Mono an open box is a form of type MessageBoxForm with its text in msgbox_text.
        /// </summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && answered.Add(f)).ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>
        /// Stores a chamber with its server type's standard sensors, as Create does.
        /// </summary>
        public static Chamber AddChamber(int mids, string network, ServerType type, bool active = true, bool rs485 = false)
        {
            Chamber chamber = new Chamber(-1, mids, "Test chamber " + mids, 60, network, type, active, rs485, true);
            chamber.PK = new Chambers().Add(chamber);
            foreach (Sensor sensor in Servers.GetInstanceByChamber(chamber).StandardSensors())
                new Sensors().Add(sensor);
            return chamber;
        }

        /// <summary>
        /// Starts the Manager and clicks the chamber in the list of active chambers.
        /// </summary>
        public static Manager OpenChamber(Chamber chamber)
        {
            Manager manager = new Manager();
            manager.Show();
            ListBox chambers = Find<ListBox>(manager, "lboxChambers");
            chambers.SelectedIndex = chambers.Items.IndexOf(chamber.MIDSandDescription);
            return manager;
        }

        public static string NodeStatus(string address)
        {
            using (WebClient client = new WebClient())
                return client.DownloadString("http://" + address + "/status");
        }
    }
}
