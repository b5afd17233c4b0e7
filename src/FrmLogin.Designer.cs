using System.Windows.Forms;

namespace PMS105Client
{
    partial class FrmLogin
    {
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lblUser = new Label();
            this.txtUser = new TextBox();
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.btnLogin = new Button();
            this.lblMessage = new Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.lblUser, this.txtUser, this.lblPassword, this.txtPassword, this.btnLogin, this.lblMessage });
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Padding = new Padding(10);
            this.lblUser.AutoSize = true;
            this.lblUser.Text = "اسم المستخدم";
            this.txtUser.Name = "txtUser";
            this.txtUser.Width = 250;
            this.lblPassword.AutoSize = true;
            this.lblPassword.Text = "كلمة المرور";
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Width = 250;
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Text = "دخول";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Name = "lblMessage";
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(280, 200);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmLogin";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "تسجيل الدخول";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblUser;
        private TextBox txtUser;
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnLogin;
        private Label lblMessage;
    }
}
