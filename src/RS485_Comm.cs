/*
 * Lets a user drive a climate chamber over RS485 by posting text commands to the URL typed in
 * RSurl. Every button handler builds a command string and passes it to RS485_Sender. RS485_Sender
 * wraps the command with the address in Globals.RSaddress, uploads it with WebClient, shows the
 * reply in RSinput and checks it for two error replies. numAddress_ValueChanged sets that address
 * when the spinner changes. ConditionsButton_Click splits the MON? reply into four display boxes.
 * btnSetParameters_Click validates every limit before it sends the TEMP command and then either a
 * HUMI command or HUMI,SOFF.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace FeanorConfig
{
    public partial class RS485_Comm : Form
    {
        public RS485_Comm()
        {
            InitializeComponent();
        }

        private void RS485_Comm_Load(object sender, EventArgs e)
        {

        }
        private void SendButton_Click(object sender, EventArgs e)
        {
            // Sends the command box text unchanged; the reply appears only in RSinput.
            RS485_Sender(RSurl.Text, commandTxt.Text);
        }

        private void RSurl_TextChanged(object sender, EventArgs e)
        {

        }
        private void ConditionsButton_Click(object sender, EventArgs e)
        {
            // Always queries with MON?, whatever commandTxt holds.
            string response = RS485_Sender(RSurl.Text, "MON?");
            // A null reply from a failed upload, or fewer than four comma-separated fields, leaves
            // the boxes as they were; fields past the fourth are ignored.
            if (response == null) return;
            string[] RSchamber_conditions = response.Split(',');
            if (RSchamber_conditions.Length < 4) return;
            RStemp.Text = RSchamber_conditions[0];
            RShumi.Text = RSchamber_conditions[1];
            RSmode.Text = RSchamber_conditions[2];
            RSalarm.Text = RSchamber_conditions[3];
        }

        public void numAddress_ValueChanged(object sender, EventArgs e)
        {
            // Pads the address to two digits, so 7 becomes "07" and 12 stays "12"; the spinner's 1
            // to 16 range keeps it within two digits.
            if (numAddress.Value < 10)
            {
                
                Globals.RSaddress = "0" + numAddress.Value.ToString();
                
            }
            else
            {
                Globals.RSaddress = numAddress.Value.ToString();
            }
            
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void HumiTarget_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnSetParameters_Click(object sender, EventArgs e)
        {
            // Every value that will be sent must be a number before the first command goes out,
            // so the chamber never keeps new temperature limits with its old humidity limits.
            TextBox[] limits = String.IsNullOrEmpty(HumiTarget.Text)
                ? new TextBox[] { TempTarget, TempHigh, TempLow }
                : new TextBox[] { TempTarget, TempHigh, TempLow, HumiTarget, HumiHigh, HumiLow };
            double limit;
            // With HumiTarget empty, only the three temperature boxes are checked, because
            // humidity is switched off rather than set. TryParse uses the same current culture as
            // the Double.Parse calls below, so a box that passes here also parses there.
            foreach (TextBox box in limits)
            {
                if (!Double.TryParse(box.Text, out limit))
                {
                    MessageBox.Show("Target and limits should be decimal numbers!");
                    return;
                }
            }

            //Setting the temperature limits
            double TargetTemp = Double.Parse(TempTarget.Text);
            // Fixes one decimal place, so 25 becomes "25.0" and 25.46 becomes "25.5". Parsing
            // follows the current culture; the command always takes a point, as commas separate
            // its fields.
            string TargetTempString = String.Format(CultureInfo.InvariantCulture, "{0:0.0}", TargetTemp);

            double HighTemp = Double.Parse(TempHigh.Text);
            string HighTempString = String.Format(CultureInfo.InvariantCulture, "{0:0.0}", HighTemp);
           
            double LowTemp = Double.Parse(TempLow.Text);
            string LowTempString = String.Format(CultureInfo.InvariantCulture, "{0:0.0}", LowTemp);

            // Builds a command like "TEMP, S25.0 H30.0 L20.0".
            string TempTxt = "TEMP, S";
            TempTxt += TargetTempString;
            TempTxt += " H";
            TempTxt += HighTempString;
            TempTxt += " L";
            TempTxt += LowTempString;

            // Temperature goes out first, and the humidity command follows whatever the reply is;
            // an error reply only shows a message box.
            RS485_Sender(RSurl.Text, TempTxt);

            //Setting the humidity limits. If the humi-function is not needed, set humi-off (HUMI,SOFF).
            if (String.IsNullOrEmpty(HumiTarget.Text))
            {
                // An empty target switches humidity off, and the humidity limit boxes are not
                // read.
                RS485_Sender(RSurl.Text, "HUMI,SOFF");
            }
            else
            {
                //Setting the humidity limits
                double TargetHumi = Double.Parse(HumiTarget.Text);
                string TargetHumiString = String.Format(CultureInfo.InvariantCulture, "{0:0.0}", TargetHumi);

                double HighHumi = Double.Parse(HumiHigh.Text);
                string HighHumiString = String.Format(CultureInfo.InvariantCulture, "{0:0.0}", HighHumi);

                double LowHumi = Double.Parse(HumiLow.Text);
                string LowHumiString = String.Format(CultureInfo.InvariantCulture, "{0:0.0}", LowHumi);

                // Builds a command like "HUMI,S60.0 H70.0 L50.0", with no space after the comma,
                // unlike the TEMP command.
                string HumiTxt = "HUMI,S";
                HumiTxt += TargetHumiString;
                HumiTxt += " H";
                HumiTxt += HighHumiString;
                HumiTxt += " L";
                HumiTxt += LowHumiString;

                RS485_Sender(RSurl.Text, HumiTxt);
            }

        }

        /// <summary>
        /// Compares the whole reply exactly, so a reply with extra text or whitespace matches
        /// neither case; the caller's return value is not affected.
        /// </summary>
        private void RS485_ErrorCheck(string RS_String)
        {
            try
            {
                if (RS_String == "NA:CMD_ERR")
                {
                    MessageBox.Show("Chamber could not recognize the command data");
                }
                if (RS_String == "NA:ADDR_ERR")
                {
                    MessageBox.Show("Invalid address expression");
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// With address "01" and command "MODE,OFF", the posted body is
        /// "&lt;RS485&gt;,01,MODE,OFF\r\n&lt;/RS485&gt;". Returns the reply, or null if any
        /// exception is thrown, which ConditionsButton_Click relies on.
        /// </summary>
        private string RS485_Sender(string URL, string command)
        {
            // Clearing first means that a failed call never leaves an older reply on screen.
            RSinput.Text = "";

            Console.WriteLine(Globals.RSaddress);
            string frame = "<RS485>,";
            frame += Globals.RSaddress;
            frame += ",";
            frame += command;
            frame += "\r\n";
            frame += "</RS485>";

            try
            {
                using (WebClient Client = new WebClient())
                {
                    Console.WriteLine(frame);
                    // UploadString posts the frame to the URL and returns the response body as a
                    // string; a bad URL or a network failure throws and falls to the catch.
                    string response = Client.UploadString(URL, frame);
                    Console.WriteLine(response);
                    // The reply is displayed before the error check, so it is already visible when
                    // the message box opens.
                    RSinput.Text = response;
                    RS485_ErrorCheck(response);
                    return response;
                    
                }
            }
            catch
            {
                RSinput.Text = null;
                return null;
            }
        }

        private void btnRunConstant_Click(object sender, EventArgs e)
        {
            RS485_Sender(RSurl.Text, "MODE,CONSTANT");
 
        }

        private void btnStandby_Click(object sender, EventArgs e)
        {
            RS485_Sender(RSurl.Text, "MODE,STANDBY");
        }

        private void btnOff_Click(object sender, EventArgs e)
        {
            RS485_Sender(RSurl.Text, "MODE,OFF");
        }

        private void btnRunProgram_Click(object sender, EventArgs e)
        {
            Console.WriteLine(numProgramNumber.Value);
            // For program 3 this builds "PRGM, RUN, RAM :3, STEP1", so a run always starts at step
            // 1.
            string programNumber_String = "PRGM, RUN, RAM :";
            programNumber_String += numProgramNumber.Value.ToString();
            programNumber_String += ", STEP1";
            RS485_Sender(RSurl.Text, programNumber_String);
        }

        private void btnPauseProgram_Click(object sender, EventArgs e)
        {
            RS485_Sender(RSurl.Text, "PRGM,PAUSE");
        }

        private void btnContinueProgram_Click(object sender, EventArgs e)
        {
            RS485_Sender(RSurl.Text, "PRGM,CONTINUE");
        }

        private void btnEndProgram_Click(object sender, EventArgs e)
        {
            RS485_Sender(RSurl.Text, "PRGM,END, STANDBY");
        }
    }
}
