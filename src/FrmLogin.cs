/*
 * Sends the typed credentials through the shared session and, once the session reports
 * authentication, fetches that user's record to read its rights. Every AUTHO_ property needs both
 * the record's flag and a still-authenticated session, so a logout turns them all false though the
 * record stays. The dialog closes with OK only when the record has arrived.
 */
using System;
using System.Windows.Forms;
using PMS105CL;
using PMS105CL.Provider.Nodes;

namespace PMS105Client
{
    public partial class FrmLogin : Form
    {
        /// <summary>
        /// Taken from FrmMain.session when the form is built, so that session must exist first.
        /// </summary>
        readonly WSClient session = FrmMain.session;
        UserNode user;
        // Set while this dialog waits for the reply to its own login, so the automatic login on connecting is ignored.
        bool waiting;

        public bool IsAuthenticated
            => session.IsAuthenticated;
        public bool AUTHO_EDIT_PASSWORD
            => HasRight(user?.edit_password);
        public bool AUTHO_GATES
            => HasRight(user?.gates);
        public bool AUTHO_EDIT_MEMBERS
            => HasRight(user?.edit_members);
        public bool AUTHO_EDIT_USERS
            => HasRight(user?.edit_users);
        public bool AUTHO_RESERVED_CARDS_PANEL
            => HasRight(user?.reserved_cards_panel);
        public bool AUTHO_SETTINGS_PANEL
            => HasRight(user?.settings_panel);
        public bool AUTHO_CASHIER_TELLER
            => HasRight(user?.cashier_teller);

        public FrmLogin()
        {
            InitializeComponent();
            session.OnLoggedIn += OnLoggedIn;
        }

        /// <summary>
        /// A missing record or flag is denied: with user null, right is null and the result is
        /// false.
        /// </summary>
        bool HasRight(bool? right)
            => IsAuthenticated && right == true;

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtUser.Text == "" || txtPassword.Text == "")
            {
                lblMessage.Text = "أدخل اسم المستخدم وكلمة المرور";
                return;
            }
            lblMessage.Text = "";
            // Rights read false from here until the new record arrives.
            user = null;
            waiting = true;
            session.Login(txtUser.Text, txtPassword.Text);
        }

        private void OnLoggedIn(PMSProtocol req, PMSProtocol res)
        {
            if (!waiting)
                return;
            waiting = false;
            if (!session.IsAuthenticated)
            {
                // Invoke needs the form's handle, so the dialog must have one before a refused
                // login is answered.
                Invoke(new Action(() => lblMessage.Text = "اسم المستخدم أو كلمة المرور خطأ"));
                return;
            }
            session.GetUser(session.User, this.Reply(r =>
            {
                user = r.response.JsonParse<UserNode>();
                DialogResult = DialogResult.OK;
            }));
        }
    }
}
