/*
 * Changes the logged-in user's password by reading that user's full record, setting the new
 * password on it and saving the record back, so rights and other fields return unchanged.
 */
using System;
using System.Windows.Forms;
using PMS105CL;
using PMS105CL.Provider.Nodes;

namespace PMS105Client
{
    public partial class FrmPassword : Form
    {
        public FrmPassword()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Read before the requests go out, so later typing does not change what is saved.
            var password = txtPassword.Text;
            if (password == "")
            {
                lblMessage.Text = "أدخل كلمة المرور الجديدة";
                return;
            }
            var session = FrmMain.session;
            session.GetUser(session.User, (req, res) =>
            {
                var user = res.response.JsonParse<UserNode>();
                user.password = password;
                session.SaveUser(user, this.Reply(r =>
                {
                    // Kept for the automatic login after a reconnection.
                    session.Password = password;
                    lblMessage.Text = "تم حفظ كلمة المرور";
                }));
            });
        }
    }
}
