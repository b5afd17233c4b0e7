/*
 * Shows the About text from the project resources in one padded label that fills the control.
 */
using System.Windows.Forms;
using PMS105Client.Properties;

namespace PMS105Client
{
    public partial class CtrlAbout : UserControl
    {
        public CtrlAbout()
        {
            InitializeComponent();
            lblAbout.Text = Resources.About;
        }
    }
}
