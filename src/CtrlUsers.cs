using System;
using System.Collections.Generic;
using System.ComponentModel;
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
        }

        public void Init()
        {
            VisibleChanged += (sender, e) =>
            {
                if (Visible)
                    LoadUsers();
            };
        }

        void LoadUsers()
        {
            FrmMain.session.GetUsers(this.Reply(r => gridUsers.DataSource = new BindingList<UserNode>(r.response.JsonParse<List<UserNode>>() ?? new List<UserNode>())));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            gridUsers.EndEdit();
            var user = gridUsers.CurrentRow?.DataBoundItem as UserNode;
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
