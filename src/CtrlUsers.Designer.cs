using System.Windows.Forms;

namespace PMS105Client
{
    partial class CtrlUsers
    {
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnNew = new Button();
            this.btnSave = new Button();
            this.lblMessage = new Label();
            this.gridUsers = new DataGridView();
            this.pgUser = new PropertyGrid();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.btnNew, this.btnSave, this.lblMessage });
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.btnNew.AutoSize = true;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "مستخدم جديد";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.AutoSize = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Name = "lblMessage";
            this.gridUsers.AllowUserToAddRows = false;
            this.gridUsers.Dock = DockStyle.Fill;
            this.gridUsers.Name = "gridUsers";
            this.gridUsers.ReadOnly = true;
            this.gridUsers.RightToLeft = RightToLeft.No;
            this.gridUsers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pgUser.Dock = DockStyle.Right;
            this.pgUser.Name = "pgUser";
            this.pgUser.Width = 350;
            this.Controls.Add(this.gridUsers);
            this.Controls.Add(this.pgUser);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CtrlUsers";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnNew;
        private Button btnSave;
        private Label lblMessage;
        private DataGridView gridUsers;
        private PropertyGrid pgUser;
    }
}
