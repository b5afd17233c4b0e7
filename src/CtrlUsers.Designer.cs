using System.Windows.Forms;

namespace PMS105Client
{
    partial class CtrlUsers
    {
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnSave = new Button();
            this.lblMessage = new Label();
            this.gridUsers = new DataGridView();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.btnSave, this.lblMessage });
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.btnSave.AutoSize = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "حفظ المستخدم المختار";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Name = "lblMessage";
            this.gridUsers.Dock = DockStyle.Fill;
            this.gridUsers.Name = "gridUsers";
            this.Controls.Add(this.gridUsers);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CtrlUsers";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnSave;
        private Label lblMessage;
        private DataGridView gridUsers;
    }
}
