/*
 * Lists the server's users in a grid and edits one at a time in the property grid beside it. Init
 * must run once after construction to hook the first load and the row selection. A save sends the
 * edited node and, on its reply, reloads the whole list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PMS105CL;
using PMS105CL.Provider.Nodes;

namespace PMS105Client
{
    public partial class CtrlUsers : UserControl
    {
        public CtrlUsers()
        {
            InitializeComponent();
            gridUsers.BindColumns<UserNode>();
        }

        public void Init()
        {
            this.LoadWhenShown(LoadUsers);
            // The property grid gets the very object bound to the current row, so edits change
            // that row's item; no current row gives null.
            gridUsers.SelectionChanged += (sender, e) => pgUser.SelectedObject = gridUsers.CurrentRow?.DataBoundItem;
        }

        void LoadUsers()
        {
            FrmMain.session.GetUsers(this.Reply(r => gridUsers.DataSource = r.response.JsonParse<List<UserNode>>()));
        }

        // Mono's DataGridView fails on rows added to a bound grid, so a new user is made here and edited beside it.
        private void btnNew_Click(object sender, EventArgs e)
        {
            pgUser.SelectedObject = new UserNode();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var user = pgUser.SelectedObject as UserNode;
            // A failed cast, no selection or an empty name all stop here, before anything is sent.
            if (string.IsNullOrEmpty(user?.user_name))
            {
                lblMessage.Text = "أدخل اسم المستخدم";
                return;
            }
            FrmMain.session.SaveUser(user, this.Reply(r =>
            {
                lblMessage.Text = "تم حفظ المستخدم " + user.user_name;
                LoadUsers();
            }));
        }
    }
}
