using System.Windows.Forms;

namespace FeanorConfig
{
    /// <summary>
    /// Shows the status page of a chamber's CMS-2 node. Manager.NodeState_Click fills the page
    /// and its URL.
    /// </summary>
    public partial class Nodestatus : Form
    {
        public Nodestatus()
        {
            InitializeComponent();
        }
    }
}
