/*
 * Runs the gate control screen. A combo box lists Gates.List, and the open, close and print
 * buttons send commands to the chosen gate's controller address, showing the server's answer in
 * the message label. Six kinds of dispenser event from the session are appended to a timed list.
 * Init must run after Gates.Load and after FrmMain.session exists, because it binds the list
 * object and subscribes to the session.
 */
using System;
using System.Windows.Forms;
using PMS105CL;

namespace PMS105Client
{
    public partial class CtrlGates : UserControl
    {
        public CtrlGates()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // This binds the current list object, so a later Gates.Load that replaces the list is
            // not shown here.
            cmbGates.DataSource = Gates.List;
            // Events arrive on the socket's thread even while this tab was never shown, so the handle is made now.
            CreateHandle();
            var session = FrmMain.session;
            session.OnDispenserEventLoop += OnGateEvent;
            session.OnDispenserEventMember += OnGateEvent;
            session.OnDispenserEventIssued += OnGateEvent;
            session.OnDispenserEventEnter += OnGateEvent;
            session.OnDispenserEventCollect += OnGateEvent;
            session.OnDispenserEventExit += OnGateEvent;
        }

        private void OnGateEvent(PMSProtocol req, PMSProtocol res)
        {
            // Invoke runs the add on the UI thread and blocks the calling thread until it has
            // finished. Each line holds the time, command and response, for example "14:05:09
            // exit  ...".
            Invoke(new Action(() => lstEvents.Items.Add($"{DateTime.Now:HH:mm:ss}  {res.command}  {res.response}")));
        }

        /// <summary>
        /// This is null when nothing is selected, for example with an empty gate list, and is then
        /// passed on to the session as null.
        /// </summary>
        string ChosenIP
            => (cmbGates.SelectedItem as Gate)?.ctr_ip;

        PMSProtocolEvent ShowAnswer
            => this.Reply(r => lblMessage.Text = r.response);

        private void btnOpen_Click(object sender, EventArgs e)
        {
            FrmMain.session.OpenBarrier(ChosenIP, ShowAnswer);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            FrmMain.session.CloseBarrier(ChosenIP, ShowAnswer);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Only an empty box is rejected; the ticket text is sent as typed, without parsing.
            if (txtTicket.Text == "")
            {
                lblMessage.Text = "أدخل رقم التذكرة";
                return;
            }
            FrmMain.session.PrintTicket(txtTicket.Text, ChosenIP, ShowAnswer);
        }
    }
}
