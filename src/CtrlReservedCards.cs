/*
 * Runs the reserved-cards screen. The grid is filled through LoadWhenShown, and selecting a row
 * puts that row's node into the property grid for editing. New puts a fresh unsaved node there
 * instead. Save first asks the server whether the period overlaps another, and only then saves and
 * reloads. Find looks a card number up, reports it, and selects its row.
 */
using System;
using System.Collections.Generic;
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
            gridCards.BindColumns<ReservedCardNode>();
        }

        public void Init()
        {
            this.LoadWhenShown(LoadCards);
            // The property grid edits the same node object the row holds, so unsaved edits stay in
            // memory until the next reload.
            gridCards.SelectionChanged += (sender, e) => pgCard.SelectedObject = gridCards.CurrentRow?.DataBoundItem;
        }

        void LoadCards()
        {
            FrmMain.session.GetReservedCards(this.Reply(r => gridCards.DataSource = r.response.JsonParse<List<ReservedCardNode>>()));
        }

        // Mono's DataGridView fails on rows added to a bound grid, so a new card is made here and edited beside it.
        private void btnNew_Click(object sender, EventArgs e)
        {
            // The new node has id 0 and no card number until one is typed into the property grid.
            pgCard.SelectedObject = new ReservedCardNode { start_date = DateTime.Today, end_date = DateTime.Today };
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Unparsable text leaves card at 0, which is still sent to the server.
            uint.TryParse(txtCard.Text, out uint card);
            FrmMain.session.GetReservedCard(card, this.Reply(r =>
            {
                var found = r.response.JsonParse<ReservedCardNode>();
                // The d format prints short dates in the current culture.
                lblMessage.Text = found == null ? "لا توجد بطاقة بهذا الرقم" : $"{found.card}  {found.name}  {found.start_date:d} - {found.end_date:d}";
                foreach (DataGridViewRow row in gridCards.Rows)
                    if (((ReservedCardNode)row.DataBoundItem).id == found?.id)
                        gridCards.CurrentCell = row.Cells[0];
            }));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!(pgCard.SelectedObject is ReservedCardNode rCard))
                return;
            var session = FrmMain.session;
            session.IsReservedIntersected(rCard, this.Reply(r =>
            {
                // Only the exact string "true" stops the save; every other response, including
                // "True", lets it proceed.
                if (r.response == "true")
                {
                    lblMessage.Text = "هذه الفترة تتداخل مع اشتراك آخر لنفس البطاقة";
                    return;
                }
                // The save is nested in the first reply, so it only runs after the overlap answer
                // arrives.
                session.SaveReservedCard(rCard, this.Reply(saved =>
                {
                    lblMessage.Text = "تم حفظ البطاقة " + rCard.card;
                    LoadCards();
                }));
            }));
        }
    }
}
