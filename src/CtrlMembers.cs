/*
 * Runs the members screen. The top grid holds members from GetMembers, and selecting a row loads
 * that member's credits into the lower grid. The amount box feeds both adding a credit to the
 * chosen member and paying the chosen credit, and the payments button lists one credit's payments.
 * New and edit open FrmMemberData and reload the grid only when the dialog reports it saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PMS105CL;
using PMS105CL.Provider.Nodes;

namespace PMS105Client
{
    public partial class CtrlMembers : UserControl
    {
        public CtrlMembers()
        {
            InitializeComponent();
            // Columns are bound once, here in the constructor, before any data arrives.
            gridMembers.BindColumns<MemberNode>();
            gridCredits.BindColumns<GVCreditNode>();
        }

        public void Init()
        {
            // Each call adds another handler, so calling Init twice would load credits twice per
            // selection change.
            gridMembers.SelectionChanged += (sender, e) => LoadCredits();
        }

        MemberNode ChosenMember
            => gridMembers.CurrentRow?.DataBoundItem as MemberNode;

        GVCreditNode ChosenCredit
            => gridCredits.CurrentRow?.DataBoundItem as GVCreditNode;

        /// <summary>
        /// Fills the grid from the server; with keepSelection the member chosen before stays chosen.
        /// </summary>
        public void Loadmembers(bool keepSelection)
        {
            // The id is captured before the request because the reply replaces the grid's rows.
            // When it is null, the long comparison below never matches, so no row is reselected.
            var chosenId = keepSelection ? ChosenMember?.id : null;
            FrmMain.session.GetMembers(this.Reply(r =>
            {
                gridMembers.DataSource = r.response.JsonParse<List<MemberNode>>();
                foreach (DataGridViewRow row in gridMembers.Rows)
                    if (((MemberNode)row.DataBoundItem).id == chosenId)
                        gridMembers.CurrentCell = row.Cells[0];
            }));
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A new member goes to the dialog with card 0 and does not keep the old selection.
            EditMember(0, false);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ChosenMember != null)
                EditMember(ChosenMember.card, true);
        }

        void EditMember(uint card, bool keepSelection)
        {
            var frm = new FrmMemberData(new CashierNode { card = card });
            frm.ShowDialog(this);
            if (frm.saved)
                Loadmembers(keepSelection);
        }

        void LoadCredits()
        {
            // With no member chosen, nothing is requested and the credits grid keeps its previous
            // rows.
            if (ChosenMember != null)
                FrmMain.session.GetCredits(ChosenMember.card, this.Reply(r => gridCredits.DataSource = r.response.JsonParse<List<GVCreditNode>>()));
        }

        bool ReadAmount(out double amount)
        {
            // A parse failure leaves amount at 0, so empty text, text like "abc" and "0" are all
            // refused, while a negative value such as "-5" passes. Parsing follows the current
            // culture.
            double.TryParse(txtAmount.Text, out amount);
            lblMessage.Text = amount == 0 ? "أدخل المبلغ" : "";
            return amount != 0;
        }

        private void btnAddCredit_Click(object sender, EventArgs e)
        {
            if (ChosenMember != null && ReadAmount(out double amount))
                FrmMain.session.SaveCredit(new GVCreditNode { card = ChosenMember.card, amount = amount }, this.Reply(r => LoadCredits()));
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            if (ChosenCredit != null && ReadAmount(out double amount))
                FrmMain.session.PayCredit(ChosenCredit, amount, this.Reply(r => LoadCredits()));
        }

        private void btnPayments_Click(object sender, EventArgs e)
        {
            if (ChosenCredit != null)
                FrmMain.session.GetCreditPayments(ChosenCredit.id, this.Reply(r =>
                {
                    lstPayments.Items.Clear();
                    foreach (var payment in r.response.JsonParse<List<GVCreditNode>>())
                        lstPayments.Items.Add($"{payment.date:yyyy-MM-dd HH:mm}  {payment.amount}");
                }));
        }
    }
}
