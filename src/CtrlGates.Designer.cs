using System.Windows.Forms;

namespace PMS105Client
{
    partial class CtrlGates
    {
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.cmbGates = new ComboBox();
            this.btnOpen = new Button();
            this.btnClose = new Button();
            this.txtTicket = new TextBox();
            this.btnPrint = new Button();
            this.lblMessage = new Label();
            this.lstEvents = new ListBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.cmbGates, this.btnOpen, this.btnClose, this.txtTicket, this.btnPrint, this.lblMessage });
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.cmbGates.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGates.Name = "cmbGates";
            this.cmbGates.Width = 200;
            this.btnOpen.AutoSize = true;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Text = "فتح الحاجز";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnClose.AutoSize = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "إغلاق الحاجز";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.txtTicket.Name = "txtTicket";
            this.btnPrint.AutoSize = true;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "طباعة تذكرة";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Name = "lblMessage";
            this.lstEvents.Dock = DockStyle.Fill;
            this.lstEvents.Name = "lstEvents";
            this.lstEvents.RightToLeft = RightToLeft.No;
            this.Controls.Add(this.lstEvents);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CtrlGates";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private ComboBox cmbGates;
        private Button btnOpen;
        private Button btnClose;
        private TextBox txtTicket;
        private Button btnPrint;
        private Label lblMessage;
        private ListBox lstEvents;
    }
}
