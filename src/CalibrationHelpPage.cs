using System.Windows.Forms;

namespace FeanorConfig
{
    /// <summary>
    /// Explains the two-point calibration of the sensor edit panel.
    /// </summary>
    public partial class CalibrationHelpPage : Form
    {
        public CalibrationHelpPage()
        {
            InitializeComponent();
        }
    }
}
