using System.Drawing;
using System.Windows.Forms;

namespace PMS105Client
{
    partial class CtrlCashier
    {
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lblTicket = new Label();
            this.txtTicket = new TextBox();
            this.lblCard = new Label();
            this.lblDue = new Label();
            this.lblFine = new Label();
            this.lblMessage = new Label();
            this.lblKeys = new Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.lblTicket, this.txtTicket, this.lblCard, this.lblDue, this.lblFine, this.lblMessage, this.lblKeys });
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Font = new Font("Microsoft Sans Serif", 14F);
            this.flowLayoutPanel1.Padding = new Padding(20);
            this.lblTicket.AutoSize = true;
            this.lblTicket.Text = "رقم التذكرة";
            this.txtTicket.Name = "txtTicket";
            this.txtTicket.Width = 300;
            this.lblCard.AutoSize = true;
            this.lblCard.Name = "lblCard";
            this.lblDue.AutoSize = true;
            this.lblDue.Name = "lblDue";
            this.lblFine.AutoSize = true;
            this.lblFine.Name = "lblFine";
            this.lblMessage.AutoSize = true;
            this.lblMessage.ForeColor = Color.DarkRed;
            this.lblMessage.Name = "lblMessage";
            this.lblKeys.AutoSize = true;
            this.lblKeys.Text = "F1 بحث    F2 تذكرة مفقودة    F3 دفع    F4 عضو جديد    F5 مسح";
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CtrlCashier";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblTicket;
        private TextBox txtTicket;
        private Label lblCard;
        private Label lblDue;
        private Label lblFine;
        private Label lblMessage;
        private Label lblKeys;
    }
}
