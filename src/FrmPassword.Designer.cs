using System.Windows.Forms;

namespace PMS105Client
{
    partial class FrmPassword
    {
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.btnSave = new Button();
            this.lblMessage = new Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.lblPassword, this.txtPassword, this.btnSave, this.lblMessage });
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Padding = new Padding(10);
            this.lblPassword.AutoSize = true;
            this.lblPassword.Text = "كلمة المرور الجديدة";
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Width = 250;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Name = "lblMessage";
            this.ClientSize = new System.Drawing.Size(280, 140);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmPassword";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "تغير كلمة المرور";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnSave;
        private Label lblMessage;
    }
}
