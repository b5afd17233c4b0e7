using System.Windows.Forms;

namespace PMS105Client
{
    partial class FrmMemberData
    {
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lblFirstName = new Label();
            this.txtFirstName = new TextBox();
            this.lblLastName = new Label();
            this.txtLastName = new TextBox();
            this.lblPhone = new Label();
            this.txtPhone = new TextBox();
            this.lblCard = new Label();
            this.txtCard = new TextBox();
            this.btnSave = new Button();
            this.lblMessage = new Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.lblFirstName, this.txtFirstName, this.lblLastName, this.txtLastName, this.lblPhone, this.txtPhone, this.lblCard, this.txtCard, this.btnSave, this.lblMessage });
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Padding = new Padding(10);
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Text = "الاسم الأول";
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Width = 250;
            this.lblLastName.AutoSize = true;
            this.lblLastName.Text = "اسم العائلة";
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Width = 250;
            this.lblPhone.AutoSize = true;
            this.lblPhone.Text = "الهاتف";
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Width = 250;
            this.lblCard.AutoSize = true;
            this.lblCard.Text = "البطاقة";
            this.txtCard.Name = "txtCard";
            this.txtCard.Width = 250;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Name = "lblMessage";
            this.ClientSize = new System.Drawing.Size(280, 300);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmMemberData";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "بيانات العضو";
            this.Load += new System.EventHandler(this.FrmMemberData_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblFirstName;
        private TextBox txtFirstName;
        private Label lblLastName;
        private TextBox txtLastName;
        private Label lblPhone;
        private TextBox txtPhone;
        private Label lblCard;
        private TextBox txtCard;
        private Button btnSave;
        private Label lblMessage;
    }
}
