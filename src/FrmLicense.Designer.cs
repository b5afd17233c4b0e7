using System.Windows.Forms;

namespace PMS105Client
{
    partial class FrmLicense
    {
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lblStatement = new Label();
            this.txtStatement = new TextBox();
            this.lblRequest = new Label();
            this.txtRequest = new TextBox();
            this.lblKey = new Label();
            this.txtKey = new TextBox();
            this.btnActivate = new Button();
            this.lblMessage = new Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.lblStatement, this.txtStatement, this.lblRequest, this.txtRequest, this.lblKey, this.txtKey, this.btnActivate, this.lblMessage });
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Padding = new Padding(10);
            this.lblStatement.AutoSize = true;
            this.lblStatement.Text = "حالة الترخيص";
            this.txtStatement.Name = "txtStatement";
            this.txtStatement.ReadOnly = true;
            this.txtStatement.Width = 400;
            this.lblRequest.AutoSize = true;
            this.lblRequest.Text = "رمز الطلب";
            this.txtRequest.Name = "txtRequest";
            this.txtRequest.ReadOnly = true;
            this.txtRequest.Width = 400;
            this.lblKey.AutoSize = true;
            this.lblKey.Text = "مفتاح الترخيص";
            this.txtKey.Name = "txtKey";
            this.txtKey.Width = 400;
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Text = "تفعيل";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Name = "lblMessage";
            this.ClientSize = new System.Drawing.Size(430, 250);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmLicense";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "الترخيص";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblStatement;
        private TextBox txtStatement;
        private Label lblRequest;
        private TextBox txtRequest;
        private Label lblKey;
        private TextBox txtKey;
        private Button btnActivate;
        private Label lblMessage;
    }
}
