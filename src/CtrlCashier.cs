/*
 * Runs a keyboard-driven cashier screen: the host forwards typed characters and function keys
 * here. F1 and F2 look a ticket up through GetCashier, and the reply is both displayed and kept in
 * cashier. F3 pays that stored node, F4 raises OnCreateNewMember for the typed number, and F5
 * resets everything. Every server answer returns through this.Reply callbacks that update the
 * labels.
 */
using System;
using System.Windows.Forms;
using PMS105CL;
using PMS105CL.Provider.Nodes;

namespace PMS105Client
{
    public partial class CtrlCashier : UserControl
    {
        /// <summary>
        /// Handlers receive a CashierNode where only card is set, taken from the ticket box.
        /// </summary>
        public event CashierNewMember OnCreateNewMember;

        // The ticket last looked up; F3 pays it.
        CashierNode cashier;

        public CtrlCashier()
        {
            InitializeComponent();
        }

        public void Init()
        {
            Clear();
        }

        public void SetFocus()
        {
            txtTicket.Focus();
        }

        public void HandleTextInput(char c)
        {
            // The character is added at the end of the text, wherever the caret is.
            txtTicket.AppendText(c.ToString());
        }

        public void HandleShortcut(Keys key)
        {
            switch (key)
            {
                case Keys.F1:
                    // F1 and F2 follow the same path and differ only in the step value, 0 or 1,
                    // passed to GetCashier.
                    LookUp(0);
                    break;
                case Keys.F2:
                    LookUp(1);
                    break;
                case Keys.F3:
                    Pay();
                    break;
                case Keys.F4:
                    // F4 needs only a parsable number; no prior lookup is required.
                    if (ReadNumber(out uint card))
                        OnCreateNewMember?.Invoke(new CashierNode { card = card });
                    break;
                case Keys.F5:
                    Clear();
                    break;
            }
        }

        bool ReadNumber(out uint number)
        {
            // TryParse rejects empty text, signs, non-digits and anything above 4294967295, and
            // leaves number at 0 when it fails.
            if (uint.TryParse(txtTicket.Text, out number))
                return true;
            lblMessage.Text = "أدخل رقم التذكرة";
            return false;
        }

        void LookUp(int step)
        {
            if (!ReadNumber(out uint ticket))
                return;
            FrmMain.session.GetCashier(ticket.ToString(), step, this.Reply(r =>
            {
                ShowCashier(r.response.JsonParse<CashierNode>());
                // This line reads cashier after ShowCashier has set it, so a null parsed response
                // shows the unknown-ticket message with the typed number.
                lblMessage.Text = cashier == null ? "تذكرة غير معروفة: " + ticket : "";
            }));
        }

        void Pay()
        {
            // Paying needs a prior lookup. It uses the stored node, even if the text box was
            // edited after the lookup.
            if (cashier == null)
            {
                lblMessage.Text = "ابحث عن التذكرة أولاً";
                return;
            }
            FrmMain.session.PayCashier(cashier, this.Reply(r =>
            {
                // Clear runs first because it empties the message label, which would otherwise
                // wipe the payment message.
                Clear();
                lblMessage.Text = "تم الدفع: " + r.response;
            }));
        }

        void ShowCashier(CashierNode node)
        {
            cashier = node;
            // For a null node, each null-conditional yields null, so the captions show with
            // nothing after them.
            lblCard.Text = "التذكرة: " + node?.card;
            lblDue.Text = "المبلغ المستحق: " + node?.due_money;
            lblFine.Text = "الغرامة: " + node?.fin + " " + node?.finReason;
        }

        void Clear()
        {
            txtTicket.Clear();
            // This also sets cashier to null, which blocks F3 until the next lookup.
            ShowCashier(null);
            lblMessage.Text = "";
        }
    }
}
