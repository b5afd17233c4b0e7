/*
 * Creates or edits the member of the card the cashier passes in. The form starts with a blank
 * member on that card, Load swaps in the server's member of that card when there is one, and
 * saving copies the boxes back and sends it. Callers read member and saved after it closes.
 */
using System;
using System.Windows.Forms;
using PMS105CL;
using PMS105CL.Provider.Nodes;

namespace PMS105Client
{
    public partial class FrmMemberData : Form
    {
        public MemberNode member;
        public bool saved;

        public FrmMemberData(CashierNode cashier)
        {
            InitializeComponent();
            ShowMember(new MemberNode { card = cashier.card });
        }

        void ShowMember(MemberNode node)
        {
            member = node;
            txtFirstName.Text = node.first_name;
            txtLastName.Text = node.last_name;
            txtPhone.Text = node.phone;
            txtCard.Text = node.card.ToString();
        }

        private void FrmMemberData_Load(object sender, EventArgs e)
        {
            // Card 0 skips the lookup; card 55, for example, asks the server for the member of
            // card 55.
            if (member.card != 0)
                FrmMain.session.GetMember(member.card, this.Reply(r =>
                {
                    var found = r.response.JsonParse<MemberNode>();
                    if (found != null)
                        ShowMember(found);
                }));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtFirstName.Text == "")
            {
                lblMessage.Text = "أدخل الاسم الأول";
                return;
            }
            member.first_name = txtFirstName.Text;
            member.last_name = txtLastName.Text;
            member.phone = txtPhone.Text;
            // Text that is empty or not a uint, such as 12a or -3, leaves card at 0.
            uint.TryParse(txtCard.Text, out uint card);
            member.card = card;
            FrmMain.session.SaveMember(member, this.Reply(r =>
            {
                // A reply without a member leaves it new, which the caller reports as a failure.
                member = r.response.JsonParse<MemberNode>() ?? member;
                saved = true;
                DialogResult = DialogResult.OK;
            }));
        }
    }
}
