/*
 * Shows the licence statement and request code handed to Init and sends the typed key to the
 * server, printing whatever the server replies; the key is checked only for being non-empty.
 */
using System;
using System.Windows.Forms;

namespace PMS105Client
{
    public partial class FrmLicense : Form
    {
        public FrmLicense()
        {
            InitializeComponent();
        }

        public void Init(string statement, string request)
        {
            txtStatement.Text = statement;
            txtRequest.Text = request;
            lblMessage.Text = "";
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            if (txtKey.Text == "")
            {
                lblMessage.Text = "أدخل مفتاح الترخيص";
                return;
            }
            FrmMain.session.ActivateLicense(txtKey.Text, this.Reply(r => lblMessage.Text = "رد الخادم: " + r.response));
        }
    }
}
