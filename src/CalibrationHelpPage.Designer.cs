namespace FeanorConfig
{
    partial class CalibrationHelpPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblHelp = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHelp.Font = new System.Drawing.Font("Century Gothic", 9.75F);
            this.lblHelp.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblHelp.Location = new System.Drawing.Point(0, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Padding = new System.Windows.Forms.Padding(12);
            this.lblHelp.Size = new System.Drawing.Size(584, 361);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Two-point calibration\r\n\r\n" +
    "A sensor is calibrated against two reference points, a low and a high one.\r\n\r\n" +
    "X1: calibrated value of the low point (CalibratedValue, Low)\r\n" +
    "X2: raw sensor value of the low point (SensorValue, Low)\r\n" +
    "X3: calibrated value of the high point (CalibratedValue, High)\r\n" +
    "X4: raw sensor value of the high point (SensorValue, High)\r\n\r\n" +
    "Modify computes the line through both points:\r\n" +
    "    c1 (gain) = (X3 - X1) / (X4 - X2)\r\n" +
    "    c0 (offset) = X1 - c1 * X2\r\n" +
    "and the calibrated value is c0 + c1 * raw value.\r\n" +
    "Example: X1 = 0, X2 = 1, X3 = 100, X4 = 11 gives c1 = 10 and c0 = -10.\r\n\r\n" +
    "When \"Calibration enabled\" is off, the points are saved but the coefficients are the identity: c0 = 0, c1 = 1.\r\n" +
    "Clear fills in the identity points (0,0) and (1,1). U is the uncertainty of the calibration.\r\n" +
    "Numbers may be written as 0.0 or 0.0E0, with '.' or ',' as decimal separator.";
            // 
            // CalibrationHelpPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.lblHelp);
            this.Name = "CalibrationHelpPage";
            this.Text = "Calibration help";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblHelp;
    }
}
