using System.Windows.Forms;

namespace PMS105Client
{
    partial class CtrlMembers
    {
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnNew = new Button();
            this.btnEdit = new Button();
            this.txtAmount = new TextBox();
            this.btnAddCredit = new Button();
            this.btnPay = new Button();
            this.btnPayments = new Button();
            this.lblMessage = new Label();
            this.gridMembers = new DataGridView();
            this.gridCredits = new DataGridView();
            this.lstPayments = new ListBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.btnNew, this.btnEdit, this.txtAmount, this.btnAddCredit, this.btnPay, this.btnPayments, this.lblMessage });
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.btnNew.AutoSize = true;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "عضو جديد";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnEdit.AutoSize = true;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "تعديل";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.txtAmount.Name = "txtAmount";
            this.btnAddCredit.AutoSize = true;
            this.btnAddCredit.Name = "btnAddCredit";
            this.btnAddCredit.Text = "إضافة رصيد";
            this.btnAddCredit.Click += new System.EventHandler(this.btnAddCredit_Click);
            this.btnPay.AutoSize = true;
            this.btnPay.Name = "btnPay";
            this.btnPay.Text = "دفع";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            this.btnPayments.AutoSize = true;
            this.btnPayments.Name = "btnPayments";
            this.btnPayments.Text = "الدفعات";
            this.btnPayments.Click += new System.EventHandler(this.btnPayments_Click);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Name = "lblMessage";
            this.gridMembers.AllowUserToAddRows = false;
            this.gridMembers.Dock = DockStyle.Top;
            this.gridMembers.Height = 250;
            this.gridMembers.Name = "gridMembers";
            this.gridMembers.ReadOnly = true;
            this.gridMembers.RightToLeft = RightToLeft.No;
            this.gridMembers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridCredits.AllowUserToAddRows = false;
            this.gridCredits.Dock = DockStyle.Fill;
            this.gridCredits.Name = "gridCredits";
            this.gridCredits.ReadOnly = true;
            this.gridCredits.RightToLeft = RightToLeft.No;
            this.gridCredits.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.lstPayments.Dock = DockStyle.Right;
            this.lstPayments.Name = "lstPayments";
            this.lstPayments.RightToLeft = RightToLeft.No;
            this.lstPayments.Width = 250;
            this.Controls.Add(this.gridCredits);
            this.Controls.Add(this.lstPayments);
            this.Controls.Add(this.gridMembers);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CtrlMembers";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnNew;
        private Button btnEdit;
        private TextBox txtAmount;
        private Button btnAddCredit;
        private Button btnPay;
        private Button btnPayments;
        private Label lblMessage;
        private DataGridView gridMembers;
        private DataGridView gridCredits;
        private ListBox lstPayments;
    }
}
