/*
 * Runs the FEANOR manager window: it lists chambers, edits a chamber and its sensors and
 * calibrations, sends commands to a chamber's server node over HTTP, and backs up or prunes the
 * SQL Server database. Handlers share the current selection through three labels.
 * lblChambersEditPK, lblSensorEditPK and lblSensorEditCalibrationPK hold the primary key being
 * edited, with "-1" meaning a new or missing record. Later handlers parse these labels, so a
 * chamber must be selected before any sensor, node or power-supply action. Manager_Load fills the
 * server-type list first and then builds the chamber list through menuChambers_Click, which later
 * handlers reuse to refresh the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Alveren.Feanor.Model;
using Alveren.Feanor.Server;
using Alveren.Feanor.Biz;

using System.IO;
using System.Data.SqlClient;
using System.Reflection;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices.ComTypes;
using System.Diagnostics.Eventing.Reader;

namespace FeanorConfig
{
    public partial class Manager : Form
    {

        public Manager()
        {
            InitializeComponent();

            // These groups share pnlMenuChambers with the chamber editor, so they start hidden and
            // only their menu items show them.
            gbRS485Chambers.Visible = false;
            pnlDatabaseBackup.Visible = false;
            gbDatabaseManager.Visible = false;


            // The title's version number is the last write time (UTC) of the running executable,
            // written as yyyyMMdd digits, so it changes with each rebuild.
            DateTime lastBuild = new FileInfo(Path.GetFullPath(Assembly.GetEntryAssembly().Location)).LastWriteTimeUtc;
            this.Text = string.Format("Feanor - Manager   v{0:0000}{1:00}{2:00}", lastBuild.Year, lastBuild.Month, lastBuild.Day);
           
            // All chamber fields and the sensor-enabled box start read-only;
            // cbSuperUser_CheckedChanged is the only place that enables this same set of controls.
            nudChambersEditInterval.Enabled = false;
            cboxChambersEditActive.Enabled = false;
            cboxRS485.Enabled = false;
            cbHumidity.Enabled = false;
            cboxSensorEditEnabled.Enabled = false;
            cboxChambersEditServerType.Enabled = false;
            txtbChambersEditMIDS.Enabled = false;
            txtbChambersEditDescription.Enabled = false;
            txtbChambersEditNetwork.Enabled = false;

        }

        ////////////////////////////////////////////////////
        /////////// MenuChambers menu  /////////////////////
        ////////////////////////////////////////////////////
        #region MenuChambers resources
        private void menuChambers_Click(object sender, EventArgs e)
        {
            // Closes the database view and resets the form to "create new chamber" mode.
            // Manager_Load, the filter checkbox and btnChambersEditUpdate_Click all call it with
            // null arguments to rebuild the chamber list.
            pnlDatabaseBackup.Visible = false;
            gbDatabaseManager.Visible = false;
            pnlMenuChambers.BringToFront();

            lboxChambers.Items.Clear();
            try
            {
                List<Chamber> chambers;
                if (cboxChambersFilterActive.Checked)
                {
                    chambers = new Chambers().GetAllActive();
                }
                else
                {
                    chambers = new Chambers().GetAll(); // Even old named chambers - maybe a Network is dsiconnected
                }
                // List entries are the MIDSandDescription strings, and
                // lboxChambers_SelectedIndexChanged finds the chamber again by matching that exact
                // text.
                foreach (Chamber chamber in chambers)
                    lboxChambers.Items.Add(chamber.MIDSandDescription);

            }
            catch (Exception ex)
            {
                // A database failure returns early, so the list stays empty and the edit fields
                // keep whatever they showed before.
                MessageBox.Show(ex.Message, "Chambers", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            txtbChambersEditDescription.Text = "";
            txtbChambersEditMIDS.Text = "";
            txtbChambersEditNetwork.Text = "";
            // btnChambersEditUpdate_Click and GetChamber_FormChambersEdit read this "-1" and treat
            // the form as a new chamber.
            lblChambersEditPK.Text = "-1"; // set primary key to -1 (not yet existing)
            btnChambersEditUpdate.Text = "Create";
            cboxChambersEditActive.Checked = true;
            cbHumidity.Checked = true;
            gboxChamberEdit.Text = "New chamber";
            cboxChambersEditServerType.Enabled = true; // as server type cannot be modified after instance creation, only enable for creation of new chamber
            gbSensorsEdit.Visible = false;
        }

        private void lboxChambers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list or calling ClearSelected raises this event with index -1, which is
            // ignored here.
            if (lboxChambers.SelectedIndex < 0)
                return; // should not be exists but just being save


            Chamber chamber;

            try
            {
                // The search runs over all chambers, not only active ones, so it still works when
                // the "active only" filter is off. The first chamber whose display text matches is
                // used.
                chamber = new Chambers().GetAll().Find(c => c.MIDSandDescription == (string)lboxChambers.SelectedItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chamber", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (chamber == null)
                return;

            // The power supply socket group appears only for the two Delta server types, because
            // only those use btnDeltaIPSet_Click.
            if (chamber.ServerType == ServerType.DeltaHumidistat | chamber.ServerType == ServerType.DeltaTemperatureHumidity)
            {
                gbDeltaIP.Visible = true;
            }
            else
            {
                gbDeltaIP.Visible = false;
            }

            cboxChambersEditServerType.Text = chamber.ServerType.ToText();
            txtbChambersEditDescription.Text = chamber.Description;
            // MIDS is padded to five digits, for example 42 becomes "00042". The checks in
            // GetChamber_FormChambersEdit keep it in the range 0 to 99999, so the width always
            // fits.
            txtbChambersEditMIDS.Text = string.Format("{0:00000}", chamber.MIDS);
            txtbChambersEditNetwork.Text = chamber.Network;
            lblChambersEditPK.Text = chamber.PK.ToString();
            btnChambersEditUpdate.Text = "Modify";
            gboxChamberEdit.Text = chamber.MIDSandDescription;
            cboxChambersEditActive.Checked = chamber.Active;
            cbHumidity.Checked = chamber.Humidity;
            nudChambersEditInterval.Value = chamber.Interval;
            cboxRS485.Checked = chamber.RS485;

            // The per-node RS485 button is shown only for chambers that have the RS485 flag set.
            if (cboxRS485.Checked == false)
            {
                RS485btn.Visible = false;
            }
            else
            {
                RS485btn.Visible = true;
            }
            

            cboxChambersEditServerType.Enabled = false; //as server type cannot be modified after instance creation

            List<Sensor> sensors;

            try
            {
                sensors = new Sensors().GetByChamber(chamber.PK);
                // The sensor group title and list are rebuilt and shown only when the chamber has
                // at least one sensor.
                if (sensors.Count > 0)
                {
                    gbSensorsEdit.Text = string.Format("Sensors in chamber {0:00000} ({1:0})", chamber.MIDS, sensors.Count);
                    lbSensorsEdit.Items.Clear();
                    foreach (Sensor sensor in sensors)
                        lbSensorsEdit.Items.Add(sensor.ToString());
                    gbSensorsEdit.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, string.Format("Sensors in chamber {0:00000}", chamber.MIDS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                gbSensorsEdit.Visible = false;
                return;
            }
            // The sensor selection is cleared and the editor panel hidden, so no sensor from a
            // previous chamber stays on screen until one is picked.
            lbSensorsEdit.ClearSelected();
            pnlSensorEdit.Visible = false;
        }

        #endregion MenuChambers resources

        #region ChambersEdit resources

        // test conditions and get chamber value
        private Chamber GetChamber_FormChambersEdit()
        {
            // Validates the chamber form in a fixed order and returns null after the first failed
            // check, which has already shown its own message. The caller only needs to check for
            // null.
            int MIDS = 0;
            if (!int.TryParse(txtbChambersEditMIDS.Text, out MIDS)) // test for MIDS conditions
            {
                MessageBox.Show("Use integer value for MIDS!", "Chamber", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            if (MIDS < 0) // users should use only possitive values
            {
                MessageBox.Show("Use positive value for MIDS!", "Chamber", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            if (MIDS > 99999) // users should use only 5 value MIDS
            {
                MessageBox.Show("MIDS must be less than 100000!", "Chamber", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            string description = txtbChambersEditDescription.Text.Trim();
            if (description.Length < 3)
            {
                MessageBox.Show("Description should be at least 3 characters!", "Chamber", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // No check is needed here, because the numeric control itself limits the interval to 5
            // to 86400 seconds.
            int interval = (int)nudChambersEditInterval.Value;

            string network = txtbChambersEditNetwork.Text.Trim();
            if (network.Length < 3)
            {
                MessageBox.Show("Network should be at least 3 characters!", "Chamber", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            // The label always holds an integer ("-1" or a stored PK), so Parse is used here
            // instead of TryParse.
            int PK = int.Parse(lblChambersEditPK.Text);


            List<Chamber> currentChambers;

            try
            {
                currentChambers = new Chambers().GetAllActive();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chamber", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            // The duplicate checks run only for new chambers (PK < 0) and only against active
            // chambers. An inactive chamber with the same MIDS or network does not block creation.
            if (PK < 0 && currentChambers.FindIndex(c => c.MIDS == MIDS) >= 0) // when entering a new chamber..check is Chamber and MIDS already exists
            {
                MessageBox.Show("Chamber with MIDS already exists", "Chamber", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;

            }
            if (PK < 0 && currentChambers.FindIndex(c => c.Network == network) >= 0) // check if chamber and network already exists
            {
                MessageBox.Show("Chamber with network already exists", "Chamber", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }


            // The chamber's server type is found by matching the combo text against ToText() of
            // each enum value, the same texts Manager_Load put in the list. If nothing matches, it
            // stays ServerType.None.
            ServerType serverType = ServerType.None;
            foreach (ServerType type in Enum.GetValues(typeof(ServerType)))
            {
                if (type.ToText() == (string)cboxChambersEditServerType.SelectedItem)
                {
                    serverType = type;
                    break;
                }
            }

            return new Chamber(PK, MIDS, description, interval, network, serverType, cboxChambersEditActive.Checked, cboxRS485.Checked, cbHumidity.Checked);
        }
        #endregion ChambersEdit resources

        #region btn Click events
        private void btnChambersEditUpdate_Click(object sender, EventArgs e)
        {
            Chamber chamber = GetChamber_FormChambersEdit();
            if (chamber == null)
                return;

            // The new PK returned by Add is stored on the chamber before
            // Servers.GetInstanceByChamber runs. The standard sensors of that server are then
            // saved as database rows for the chamber.
            if (chamber.PK < 0) // chamber not created -Retrieve information from form and update database ///// Create button
            {
                try
                {
                    chamber.PK = new Chambers().Add(chamber); // add chamber to database
                    Server server = Servers.GetInstanceByChamber(chamber); // get server instance of the chamber
                    Sensors bizSensors = new Sensors();
                    foreach (Sensor sensor in server.StandardSensors()) // get sensors standard connected to chamber
                        bizSensors.Add(sensor); // add each of those to the database
                    MessageBox.Show(string.Format("New chamber {0:00000} created!", chamber.MIDS), "Chamber", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("Could not add chamber!\n{0}", ex.Message), "Add chamber", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    new Chambers().Modify(chamber);
                    MessageBox.Show(string.Format("Chamber {0:00000} modified!", chamber.MIDS), "Chamber", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("Could not modify chamber!\n{0}", ex.Message), "Modify chamber", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The database change is already saved at this point. A failure to reach the server
            // only shows a warning and does not roll anything back.
            try
            {
                Cursor = Cursors.WaitCursor;
                ShowInfoLabel(string.Format("Uploading chamber details to server ({0}) connected to chamber {1:00000}...", chamber.Network, chamber.MIDS));
                Server server = Servers.GetInstanceByChamber(chamber); // open communication with server
                server.WriteInterval(chamber.Interval); // change the interval time //set time related
                // The node clock is set to UTC, as the line's own comment notes, and the interval
                // is written first.
                server.WriteDatetime(Time.UTC); //Feanor time is based on UTC! //set time related
            }
            catch (Exception ex)
            {
                // The info panel is hidden before the message box appears, so it does not stay
                // drawn behind the dialog. The finally block hides it again, which does no harm.
                HideInfoLabel();
                MessageBox.Show(string.Format("Could not connect to server chamber!\n{0}", ex.Message), "Modify chamber", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
                HideInfoLabel();
            }

            // Rebuilding the list resets the form to create mode. Reselecting the saved chamber by
            // its display text then raises lboxChambers_SelectedIndexChanged, which reloads it
            // from the database.
            menuChambers_Click(null, null); // use existing funtion to refresh chambers in padlets
            for (int i = 0; i < lboxChambers.Items.Count; i++) // find created or modified ineach padlets
                if ((string)lboxChambers.Items[i] == chamber.MIDSandDescription)
                {
                    lboxChambers.SelectedIndex = i;
                    break;
                }
            MessageBox.Show("Please restart FEANOR Client and Manager!");
        }
        #endregion btn Click events 

        // populate list boxes of chambers
        private void Manager_Load(object sender, EventArgs e)
        {
            // The combo entries are the ToText() strings, which GetChamber_FormChambersEdit later
            // maps back to ServerType. Index 0 is the first enum value, selected as the default
            // for new chambers.
            cboxChambersEditServerType.Items.Clear();
            foreach (ServerType type in Enum.GetValues(typeof(ServerType)))
                cboxChambersEditServerType.Items.Add(type.ToText());
            cboxChambersEditServerType.SelectedIndex = 0;
            menuChambers_Click(null, null);
        }

        private void cboxChambersFilterActive_CheckedChanged(object sender, EventArgs e)
        {
            menuChambers_Click(null, null);
        }

        private void lbSensorsEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The panel is hidden first, so any early return below leaves no stale sensor details
            // visible.
            pnlSensorEdit.Visible = false;

            if (lboxChambers.SelectedIndex < 0)
                return;
            if (lbSensorsEdit.SelectedIndex < 0)
                return;

            // Both PK labels are reset before the lookup. If it fails, later handlers see -1 and
            // do not act on the previous sensor.
            lblSensorEditPK.Text = "-1";
            lblSensorEditCalibrationPK.Text = "-1";
            Sensor sensor;

            try
            {
                int chamberPK = int.Parse(lblChambersEditPK.Text);
                // The sensor is matched by ID equal to its position in the list, so item i must be
                // the sensor with ID i. The chamber PK comes from the label set when the chamber
                // was selected.
                sensor = new Sensors().GetByChamber(chamberPK).Find(s => s.ID == lbSensorsEdit.SelectedIndex);
                if (sensor == null)
                    return;
                lblSensorEditPK.Text = sensor.PK.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Could not retrieve sensor details!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            txtbSensorEditID.Text = string.Format("{0:00}", sensor.ID);
            txtbSensorEditType.Text = sensor.TypeToString();
            txtbSensorEditDescription.Text = sensor.Description;
            cboxSensorEditEnabled.Checked = sensor.Enabled;
            cboxSensorEditCalibrationEnabled.Checked = sensor.ApplyCalibration;

            Calibration calibration;
            try
            {
                calibration = new Calibrations().GetLastCreatedBySensorPK(sensor.PK);
                if (calibration == null)
                {
                    // When no calibration is stored, an identity calibration is built in memory:
                    // offset 0, gain 1, x values {0,0,1,1} and expiry twelve months ahead. Its PK
                    // stays -1, so btnSensorEditModify_Click would add it as a new calibration.
                    calibration = new Calibration(-1, sensor.PK, DateTime.Now, DateTime.Now.AddMonths(12), DateTime.Now, new double[] { 0d, 1d, 0d, 0d }, 0d, new double[] { 0d, 0d, 1d, 1d });
                    cboxSensorEditCalibrationEnabled.Checked = false;
                }
                else
                {
                    lblSensorEditCalibrationPK.Text = calibration.PK.ToString();
                }
                // lblSensorEditOffset and lblSensorEditGain show the current offset (c0) and gain
                // (c1), rounded to 5 decimals.
                lblSensorEditOffset.Text = Math.Round(calibration.Coefficients[0], 5).ToString();
                lblSensorEditGain.Text = Math.Round(calibration.Coefficients[1], 5).ToString();

                // The four x values are two reference pairs. tbX1/tbX2 hold the calibrated and
                // sensor value at the low point, and tbX3/tbX4 hold them at the high point.
                tbX1.Text = Math.Round(calibration.Xvalues[0], 5).ToString();
                tbX2.Text = Math.Round(calibration.Xvalues[1], 5).ToString();
                tbX3.Text = Math.Round(calibration.Xvalues[2], 5).ToString();
                tbX4.Text = Math.Round(calibration.Xvalues[3], 5).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Could not retrieve calibration details!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            for (int i = 0; i < Coefficient_TextBoxes.Count; i++)
                Coefficient_TextBoxes[i].Text = calibration.Coefficients[i].ToString("0.000000E0");
            // Uncertainty is shown in scientific notation with six decimals, and
            // GetCalibration_FormSensorEdit's message accepts that format back.
            txtbSensorsEditCalibrationU.Text = calibration.Uncertainty.ToString("0.000000E0");
            dtpSensorEditRelease.Value = calibration.Release;
            dtpSensorEditExpiry.Value = calibration.Expiry;

            pnlSensorEdit.Visible = true;
        }


        public List<TextBox> Coefficient_TextBoxes
        {
            get
            {
                return new List<TextBox>();
            }
        }

        /// <summary>
        /// The sensor is reloaded from the database and only description, enabled and
        /// apply-calibration are taken from the form. All other fields keep their stored values,
        /// which lets btnSensorEditModify_Click compare it with the saved copy.
        /// </summary>
        private Sensor GetSensor_FormSensorEdit()
        {
            Sensor sensor;
            try
            {
                int PK = int.Parse(lblSensorEditPK.Text);
                sensor = new Sensors().GetByPK(PK);
                

            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not retrieve sensor from database!\n" + ex.Message, "Modify sensor", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return null;
            }

            string description = txtbSensorEditDescription.Text.Trim();
            if (description.Length < 3)
            {
                MessageBox.Show("Description should be at least 3 characters!", "Chamber", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            sensor.Description = description;
            sensor.Enabled = cboxSensorEditEnabled.Checked;
            sensor.ApplyCalibration = cboxSensorEditCalibrationEnabled.Checked;

            

            return sensor;
        }

        private Calibration GetCalibration_FormSensorEdit()
        {
            // The PK labels were filled by lbSensorsEdit_SelectedIndexChanged. A calibration PK of
            // -1 makes the caller add a new calibration.
            int PK = int.Parse(lblSensorEditCalibrationPK.Text);
            int sensorPK = int.Parse(lblSensorEditPK.Text);
            double x1 = 0d, x2 = 0d, x3 = 0d, x4 = 0d;

            if (!tbX1.Text.TryParseToDouble(ref x1))
            {
                MessageBox.Show("X1" + x1 + " should be a decimal number!" + "\n\n(You can use format 0.0E0 or 0.0 with 6 decimals)",
                    "Sensor calibration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            if (!tbX2.Text.TryParseToDouble(ref x2))
            {
                MessageBox.Show("X2" + x2 + " should be a decimal number!" + "\n\n(You can use format 0.0E0 or 0.0 with 6 decimals)",
                    "Sensor calibration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            if (!tbX3.Text.TryParseToDouble(ref x3))
            {
                MessageBox.Show("X3" + x3 + " should be a decimal number!" + "\n\n(You can use format 0.0E0 or 0.0 with 6 decimals)",
                    "Sensor calibration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            if (!tbX4.Text.TryParseToDouble(ref x4))
            {
                MessageBox.Show("X4" + x4 + " should be a decimal number!" + "\n\n(You can use format 0.0E0 or 0.0 with 6 decimals)",
                    "Sensor calibration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            // Gain is the calibrated span over the sensor span, and offset maps the low sensor
            // value onto the low calibrated value. Example: x1=0, x2=0.1, x3=100, x4=10.1 gives
            // c1=100/10=10 and c0=0-10*0.1=-1. If x4 equals x2, the double division yields
            // infinity or NaN instead of throwing.
            double c1 = (x3 - x1) / (x4 - x2);
            double c0 = x1 - c1 * x2;

            double[] xvalues = new double[] { x1, x2, x3, x4 };

            double[] coefficients = new double[] { 0d, 1d, 0d, 0d };
            // With calibration disabled, the stored coefficients are the identity pair 0 and 1,
            // whatever the x values. The x values are still saved with it.
            if (cboxSensorEditCalibrationEnabled.Checked)
            {
                coefficients[0] = Math.Round(c0, 5);
                coefficients[1] = Math.Round(c1, 5);
            }
            else
            {
                coefficients[0] = 0;
                coefficients[1] = 1;
            }
            // The offset and gain labels are updated before uncertainty is checked, so they show
            // the new values even when the method then returns null.
            lblSensorEditOffset.Text = coefficients[0].ToString();
            lblSensorEditGain.Text = coefficients[1].ToString();

            double uncertainty = 0d;
            if (!txtbSensorsEditCalibrationU.Text.TryParseToDouble(ref uncertainty))
            {
                MessageBox.Show("U should be a decimal number!" + "\n\n(You can use format 0.0E0 or 0.0 with 6 decimals)", "Sensor calibration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            // The creation time is always "now", while release and expiry come from the date
            // pickers.
            return new Calibration(PK, sensorPK, dtpSensorEditRelease.Value, dtpSensorEditExpiry.Value, DateTime.Now, coefficients, uncertainty, xvalues);


        }


        private void btnSensorEditClearCalibration_Click(object sender, EventArgs e)
        {
            // Resets the inputs to the identity pair (gain 1, offset 0) and zero uncertainty.
            // Nothing is saved until Modify is pressed.
            tbX1.Text = "0.0";
            tbX2.Text = "0.0";
            tbX3.Text = "1.0";
            tbX4.Text = "1.0";
            txtbSensorsEditCalibrationU.Text = "0";
            dtpSensorEditRelease.Value = DateTime.Now;
            dtpSensorEditExpiry.Value = DateTime.Now.AddYears(1);
        }


        private void btnSensorEditModify_Click(object sender, EventArgs e)
        {
            

            // The sensor is read before the calibration, so a sensor error stops the process
            // before any calibration message appears.
            Sensor sensor = GetSensor_FormSensorEdit();
            if (sensor == null)
                return;
            Calibration calibration = GetCalibration_FormSensorEdit();
            if (calibration == null)
                return;

            string msg = "";

            bool makeChangesToNode = false;

            int lastSelectedChamberIndex = 0;
            int lastSelectedSensorIndex = 0;

            try
            {
                Sensor savedSensor = new Sensors().GetByPK(sensor.PK);
                // The sensor is written only when it differs from the stored copy. Only such a
                // change or a replaced calibration sets makeChangesToNode.
                if (!new Sensors().Equal(sensor, savedSensor))
                {
                    new Sensors().Modify(sensor);
                    makeChangesToNode = true; // make changes on node is set to true
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Could not modify sensor!\n{0}", ex.Message), "Modify sensor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Adding the first calibration for a sensor does not by itself trigger the node upload
            // below.
            if (calibration.PK < 0) // if calibration PK is less than 0..means no calibration in Database we create a new one
            {
                try
                {
                    new Calibrations().Add(calibration);
                    msg += "\nNew calibration added!";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("Could not create calibration!\n{0}", ex.Message), "Calibration",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                try
                {
                    Calibration lastCalibration = new Calibrations().GetByPK(calibration.PK);

                    // A stored calibration is never edited in place. Any change adds a new row,
                    // and its PK becomes the current one in the form.
                    if (!new Calibrations().Equal(calibration, lastCalibration)) // check if edited is not equal to current calibration
                    {
                        int newPK = new Calibrations().Add(calibration); //adds new calibration into the database
                        lblSensorEditCalibrationPK.Text = newPK.ToString(); // new calibration becomes current calibration form.. from form as well
                        msg += "\nNew calibration added replacing previous calibration!";
                        makeChangesToNode = true;
                    }
                    else if (calibration.Uncertainty != lastCalibration.Uncertainty)
                    {
                        int newPK = new Calibrations().Add(calibration); //adds new calibration into the database
                        lblSensorEditCalibrationPK.Text = newPK.ToString(); // new calibration becomes current calibration form.. from form as well
                        msg += "\nNew calibration added replacing previous calibration!";
                        makeChangesToNode = true;
                    }
                    else
                        msg += "\nCalibration has not changed.";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("Could not save calibration!\n{0}", ex.Message), "Modify sensor", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            MessageBox.Show(msg, "Modify sensor", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Only when something changed are the sensor and the calibration sent to the chamber's
            // server. The chamber is loaded again so its network details are current.
            if (makeChangesToNode) // read from database again and re-create the sensor
            {
                Chamber chamber;
                try
                {
                    int chamberPK = int.Parse(lblChambersEditPK.Text);
                    chamber = new Chambers().GetByPK(chamberPK);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not find chamber network information in database!\n\n" + ex.Message,
                        "Sensor upload", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                try
                {

                    Cursor = Cursors.WaitCursor;
                    ShowInfoLabel(string.Format("Uploading sensor details to server ({0}) connected to chamber {1:00000}...", chamber.Network, chamber.MIDS));

                    Server server = Servers.GetInstanceByChamber(chamber);
                    if (!server.ModifySensor(sensor, calibration))
                        MessageBox.Show(string.Format("Failed to upload sensor details to server ({0}) connected to chamber {1:00000}!", server.URL, chamber.MIDS),
                            "Sensor upload", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception ex)
                {
                    HideInfoLabel();
                    MessageBox.Show(string.Format("Sensor details could not be uploaded to server ({0}) connected to chamber {1:00000}!\n\n", chamber.Network, chamber.MIDS) + ex.Message,
                        "Sensor upload", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                finally
                {
                    Cursor = Cursors.Default;
                    HideInfoLabel();
                }
            }

            // Reselecting the chamber rebuilds the sensor list and clears its selection. Setting
            // the sensor index afterwards reloads the edited sensor from the database, so the
            // panel shows what was saved.
            lastSelectedChamberIndex = lboxChambers.SelectedIndex;
            lastSelectedSensorIndex = lbSensorsEdit.SelectedIndex;
            lboxChambers.ClearSelected();
            lboxChambers.SelectedIndex = lastSelectedChamberIndex;
            lbSensorsEdit.ClearSelected();
            lbSensorsEdit.SelectedIndex = lastSelectedSensorIndex;
        }

        /// <summary>
        /// Shows a centered message above the form while a blocking server call runs. Refresh
        /// paints it at once, because the UI thread is busy until HideInfoLabel runs.
        /// </summary>
        private void ShowInfoLabel(string msg)
        {
            Cursor = Cursors.WaitCursor;
            pnlInfoLabel.Location = new Point(191, 285);
            lblInfo.Text = msg;
            // The label auto-sizes to its text, so its width is known only after Text is set. For
            // example, a panel 770 wide and a label 400 wide give x = 185.
            int x = (int)Math.Round((pnlInfoLabel.Width - lblInfo.Width) / 2.0);
            int y = lblInfo.Location.Y;

            lblInfo.Location = new Point(x, y);
            pnlInfoLabel.BringToFront();
            pnlInfoLabel.Visible = true;
            pnlInfoLabel.Refresh();
        }
        private void HideInfoLabel()
        {
            lblInfo.Text = "";
            pnlInfoLabel.Visible = false;
            Cursor = Cursors.Default;
        }

        private void Reboot_Click(object sender, EventArgs e)
        {
            // The chamber and server lookup runs outside the try block, so database errors here
            // are not caught by the empty catch below.
            int chamberPK = int.Parse(lblChambersEditPK.Text);
            Server server = Servers.GetInstanceByChamber(new Chambers().GetByPK(chamberPK));

            try
            {

                using (var client = new WebClient())
                {

                    // The command is an HTTP GET of "reboot" appended directly to server.URL.
                    // Success means the body is exactly "OK", and network errors are ignored
                    // without any message.
                    string response = client.DownloadString(server.URL + "reboot");

                    if (response == "OK")
                    {
                        MessageBox.Show("Reboot successful");
                    }
                    else
                    {
                        MessageBox.Show("Reboot command not received successfully");
                    }

                }
            }
            catch { }
        }

        private void Shutdown_Click(object sender, EventArgs e)
        {

            int chamberPK = int.Parse(lblChambersEditPK.Text);
            Server server = Servers.GetInstanceByChamber(new Chambers().GetByPK(chamberPK));

            try
            {

                using (var client = new WebClient())
                {
                    // Works like Reboot_Click but with the "shutdown" path. Only an exact "OK"
                    // reply counts as success.
                    string response = client.DownloadString(server.URL + "shutdown");

                    if (response == "OK")
                    {
                        MessageBox.Show("Shutdown successful");
                    }
                    else
                    {
                        MessageBox.Show("Shutdown command not received successfully");
                    }

                }
            }
            catch { }
        }

        public void NodeState_Click(object sender, EventArgs e)
        {
            int chamberPK = int.Parse(lblChambersEditPK.Text);
            Server server = Servers.GetInstanceByChamber(new Chambers().GetByPK(chamberPK));

            try
            {
                using (var client = new WebClient())
                {
                    // The raw HTML from "status" is shown in a new Nodestatus window. Any failure,
                    // including the request, falls through to the "No response" message.
                    string response = client.DownloadString(server.URL + "status");


                    Nodestatus nstatusform = new Nodestatus();// this is our form that we want to open into a different form
                    nstatusform.Show();
                    nstatusform.webBrowser1.Navigate("about:blank");// just incase the about blank is not in code
                    if (nstatusform.webBrowser1.Document != null)
                    {
                        nstatusform.webBrowser1.Document.Write(string.Empty);
                    }
                    nstatusform.webBrowser1.DocumentText = response;

                    nstatusform.nodeURL.Text = server.URL + "status";

                }
            }
            catch
            {
                Console.WriteLine("Status request error!");
                MessageBox.Show("No response from CMS-2 node");
            }
        }

        private void RS485btn_Click(object sender, EventArgs e)
        {
            // The RS485 window opens before the chamber lookup and then receives the server URL in
            // its RSurl box.
            RS485_Comm RS485N = new RS485_Comm();
            RS485N.Show();
            int chamberPK = int.Parse(lblChambersEditPK.Text);
            Server server = Servers.GetInstanceByChamber(new Chambers().GetByPK(chamberPK));
            RS485N.RSurl.Text = server.URL;
        }
        private void btnRS485ChambersClose_Click(object sender, EventArgs e)
        {
            gbRS485Chambers.Visible = false;
        }

        /// <summary>
        /// Sends the power supply socket IP and port to the node on port 8080 as
        /// "&lt;socket&gt;,ip,port,&lt;/socket&gt;". A port that is no whole number, or a node that
        /// does not answer, shows a message instead.
        /// </summary>
        private void btnDeltaIPSet_Click(object sender, EventArgs e)
        {
            int chamberPK = int.Parse(lblChambersEditPK.Text);
            Chamber chamber = new Chambers().GetByPK(chamberPK);
            Server server = Servers.GetInstanceByChamber(chamber);

            int port;
            if (!int.TryParse(txtbDeltaPort.Text, out port))
            {
                MessageBox.Show("Socket port should be a whole number!");
                return;
            }

            // The frame lists IP and port between comma-separated socket tags. The IP text is sent
            // as typed, and only the port is checked to be a whole number.
            string frame = "<socket>,";
            frame += txtbDeltaIP.Text;
            frame += ",";
            frame += port;
            frame += ",</socket>";
            
            try
            {
                using (var client = new WebClient())
                {
                    // The frame is posted to the chamber's Network host on port 8080, not to
                    // server.URL.
                    string url = "http://" + chamber.Network + ":8080/";
                    client.UploadString(url, frame);

                }
            }
            catch
            {
                MessageBox.Show("No response from CMS-2 node");
            }
     
        }
        private void databaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnlDatabaseBackup.Visible = true;
            gbDatabaseManager.Visible = true;
            gbDatabaseManager.BringToFront();

            SqlConnection con = new SqlConnection(Database.ConnectionString);

            DateTime minTimeStamp;
            try
            {
                using (con)
                {
                    // Reads the earliest result timestamp to label the backup period. On any
                    // failure, including an empty Results table, the period starts at "now" and
                    // lblFirstResult keeps its old text.
                    SqlCommand cmd= new SqlCommand("USE FEANOR SELECT TOP 1 TimeStamp FROM dbo.Results ORDER BY TimeStamp ASC;", con);
                    con.Open();
                    minTimeStamp = (DateTime)cmd.ExecuteScalar();
                    lblFirstResult.Text = minTimeStamp.ToString();
                }
            }
            catch
            {
                minTimeStamp = DateTime.Now;
            }

            // Both file names embed the period in year, day, month order ("yyyy dd MM"). The text
            // boxes stay editable, and btnDatabaseBackup_Click uses whatever they hold.
            txtbBackupFile.Text = @"C:\FeanorDB_Backup\CMS2backup (period " + minTimeStamp.ToString("yyyy dd MM") + " to " + DateTime.Now.ToString("yyyy dd MM") + ").bak";
            txtbBackupFileCopy.Text = @"Z:\projects\2020\P201339\sub1\4. Software\6. CMS2_Database_Backup\CMS2backup (period " + minTimeStamp.ToString("yyyy dd MM") + " to " + DateTime.Now.ToString("yyyy dd MM") + ").bak";

        }

        /// <summary>
        /// Backs up the database to a path on the SQL Server host, then copies that file to the
        /// second location. Each step runs once, and only when its target file does not exist as
        /// seen from this machine; a step that fails shows its error and ends the backup.
        /// </summary>
        private void btnDatabaseBackup_Click(object sender, EventArgs e)
        {
            SqlConnection con = new SqlConnection(Database.ConnectionString);

            // BACKUP DATABASE writes the file on the SQL Server host, while File.Exists checks the
            // path as seen from this machine. An existing file skips the backup, and the success
            // message still appears.
            if (File.Exists(txtbBackupFile.Text) == false)
            {
                try
                {
                    con.Open();
                    SqlCommand cmd= new SqlCommand("BACKUP DATABASE FEANOR TO DISK=@disk", con);
                    cmd.Parameters.AddWithValue("@disk", txtbBackupFile.Text);
                    cmd.ExecuteNonQuery();
                }
                catch
                {
                    MessageBox.Show("Error during local DB backup!");
                    return;
                }
                finally
                {
                    con.Close();
                }
            }

            MessageBox.Show("Local DB backup succesful!");
        

            if (File.Exists(txtbBackupFileCopy.Text) == false)
            {
                try
                {
                    // The copy overwrites the target. It runs only when the target was not found,
                    // and the success message also shows when the copy was skipped.
                    File.Copy(txtbBackupFile.Text, txtbBackupFileCopy.Text, true);
                    
                    
                }
                catch
                {
                    MessageBox.Show("Error during server DB backup!");
                    return;
                }
            }

            MessageBox.Show("Server DB backup succesful!");

        

        }
    
        private void btnDatabaseCancel_Click(object sender, EventArgs e)
        {
            pnlDatabaseBackup.Visible = false;
            pnlDatabaseBackup.Visible = false;
            gbDatabaseManager.Visible = false;
        }


        private void dtpSensorEditCreation_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }



        private void label28_Click(object sender, EventArgs e)
        {

        }

        private void label30_Click(object sender, EventArgs e)
        {

        }

        private void cboxSensorEditCalibrationEnabled_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnCalibrationHelp_Click(object sender, EventArgs e)
        {
            CalibrationHelpPage cal = new CalibrationHelpPage();
            cal.Show();
        }

        private void rS485ChambersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lists active chambers that have the RS485 flag. Only the Chamber column is filled,
            // with MIDS without zero padding, and the other columns stay empty.
            gbRS485Chambers.Visible = true;
            gbRS485Chambers.BringToFront();
            dgvRS485.DefaultCellStyle.ForeColor = Color.Black;
            dgvRS485.Rows.Clear();
            foreach (var chamber in new Chambers().GetAllActive())
            {
                if (chamber.RS485 == true)
                {
                    dgvRS485.Rows.Add(chamber.MIDS.ToString());
                }
            }

        }

        private void timerDBbackup_Tick(object sender, EventArgs e)
        {
            // The timer is enabled in the designer with a 5000 ms interval. The first tick only
            // logs and disables it, so it fires once.
            Console.WriteLine("Making DB backup......");
            timerDBbackup.Enabled = false;
        }

        private void btnDeleteOneYear_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to delete Database results older than 1 year?", "Delete Results", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                SqlConnection con = new SqlConnection(Database.ConnectionString);
                try
                {

                    con.Open();
                    // In SQL Server datetime arithmetic, GETDATE() - 365 subtracts 365 days. Both
                    // result tables are pruned with the same cutoff. If the second delete fails,
                    // rows already removed from RESULTS stay deleted.
                    SqlCommand cmd = new SqlCommand("DELETE FROM RESULTS WHERE TimeStamp < (GETDATE() - 365);", con);
                    cmd.ExecuteNonQuery();
                    SqlCommand cmd2 = new SqlCommand("DELETE FROM RESULTSOUDEHAL WHERE TimeStamp < (GETDATE() - 365);", con);
                    cmd2.ExecuteNonQuery();
                    MessageBox.Show("Deleting Database results succesful");
                }
                catch
                {
                    MessageBox.Show("Error during deleting DataBase results");
                }
                finally
                {
                    con.Close();
                }
            }
        }
        private void btnDeleteHalfYear_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to delete Database results older than half a year?", "Delete Results", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                SqlConnection con = new SqlConnection(Database.ConnectionString);
                try
                {

                    con.Open();
                    // Uses the same two-table delete with a cutoff of 188 days before the server's
                    // current time.
                    SqlCommand cmd = new SqlCommand("DELETE FROM RESULTS WHERE TimeStamp < (GETDATE() - 188);", con);
                    cmd.ExecuteNonQuery();
                    SqlCommand cmd2 = new SqlCommand("DELETE FROM RESULTSOUDEHAL WHERE TimeStamp < (GETDATE() - 188);", con);
                    cmd2.ExecuteNonQuery();
                    MessageBox.Show("Deleting Database results succesful");
                }
                catch
                {
                    MessageBox.Show("Error during deleting DataBase results");
                }
                finally
                {
                    con.Close();
                }
            }
        }
        private void btnDeleteTwoYear_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to delete Database results older than 2 years?", "Delete Results", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                SqlConnection con = new SqlConnection(Database.ConnectionString);
                try
                {

                    con.Open();
                    // Uses the same two-table delete with a cutoff of 730 days before the server's
                    // current time.
                    SqlCommand cmd = new SqlCommand("DELETE FROM RESULTS WHERE TimeStamp < (GETDATE() - 730);", con);
                    cmd.ExecuteNonQuery();
                    SqlCommand cmd2 = new SqlCommand("DELETE FROM RESULTSOUDEHAL WHERE TimeStamp < (GETDATE() - 730);", con);
                    cmd2.ExecuteNonQuery();
                    MessageBox.Show("Deleting Database results succesful");
                }
                catch
                {
                    MessageBox.Show("Error during deleting DataBase results");
                }
                finally
                {
                    con.Close();
                }
            }
        }


        private void label33_Click(object sender, EventArgs e)
        {

        }

        private void cboxRS485_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbHumidity_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbSuperUser_CheckedChanged(object sender, EventArgs e)
        {
            // The handler is detached while it sets Checked itself, so that change does not
            // re-enter it and ask again. Only checking the box asks for confirmation; unchecking
            // does not.
            cbSuperUser.CheckedChanged -= cbSuperUser_CheckedChanged;
            if (cbSuperUser.Checked == true)
            {
                DialogResult result = MessageBox.Show("Are you sure that you want to edit node information?", "Super user", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                    cbSuperUser.Checked = true;
                else if (result == DialogResult.No)
                    cbSuperUser.Checked = false;
            }
            cbSuperUser.CheckedChanged += cbSuperUser_CheckedChanged;

            // Turns the same controls on or off that the constructor disabled. In super-user mode
            // the server type combo is also editable for an existing chamber.
            if (cbSuperUser.Checked == true)
            {
                nudChambersEditInterval.Enabled = true;
                cboxChambersEditActive.Enabled = true;
                cboxRS485.Enabled = true;
                cbHumidity.Enabled = true;
                cboxSensorEditEnabled.Enabled = true;
                cboxChambersEditServerType.Enabled = true;
                txtbChambersEditMIDS.Enabled = true;
                txtbChambersEditDescription.Enabled = true;
                txtbChambersEditNetwork.Enabled = true;
            }
            else if (cbSuperUser.Checked == false)
            {
                nudChambersEditInterval.Enabled = false;
                cboxChambersEditActive.Enabled = false;
                cboxRS485.Enabled = false;
                cbHumidity.Enabled = false;
                cboxSensorEditEnabled.Enabled = false;
                cboxChambersEditServerType.Enabled = false;
                txtbChambersEditMIDS.Enabled = false;
                txtbChambersEditDescription.Enabled = false;
                txtbChambersEditNetwork.Enabled = false;
            }
        }
    }
}
