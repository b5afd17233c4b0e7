using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PMS105CL;
using PMS105CL.Provider.Nodes;

namespace PMS105Client
{
    public partial class CtrlReservedCards : UserControl
    {
        public CtrlReservedCards()
        {
            InitializeComponent();
        }

        public void Init()
        {
            VisibleChanged += (sender, e) =>
            {
                if (Visible)
                    LoadCards();
            };
        }

        void LoadCards()
        {
            FrmMain.session.GetReservedCards(this.Reply(r => gridCards.DataSource = new BindingList<ReservedCardNode>(r.response.JsonParse<List<ReservedCardNode>>() ?? new List<ReservedCardNode>())));
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            FrmMain.session.GetReservedCard((uint)numCard.Value, this.Reply(r =>
            {
                var found = r.response.JsonParse<ReservedCardNode>();
                lblMessage.Text = found == null ? "لا توجد بطاقة بهذا الرقم" : $"{found.card}  {found.name}  {found.start_date:d} - {found.end_date:d}";
                foreach (DataGridViewRow row in gridCards.Rows)
                    if ((row.DataBoundItem as ReservedCardNode)?.id == found?.id)
                        gridCards.CurrentCell = row.Cells[0];
            }));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            gridCards.EndEdit();
            var rCard = gridCards.CurrentRow?.DataBoundItem as ReservedCardNode;
            if (rCard == null)
                return;
            var session = FrmMain.session;
            session.IsReservedIntersected(rCard, this.Reply(r =>
            {
                if (r.response == "true")
                {
                    lblMessage.Text = "هذه الفترة تتداخل مع اشتراك آخر لنفس البطاقة";
                    return;
                }
                session.SaveReservedCard(rCard, this.Reply(saved =>
                {
                    lblMessage.Text = "تم حفظ البطاقة " + rCard.card;
                    LoadCards();
                }));
            }));
        }
    }
}
