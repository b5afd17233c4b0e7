using System.Windows.Forms;

namespace PMS105Client
{
    partial class CtrlSettings
    {
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnSave = new Button();
            this.btnUpdateScreens = new Button();
            this.lblMessage = new Label();
            this.pgConfigs = new PropertyGrid();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.btnSave, this.btnUpdateScreens, this.lblMessage });
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.btnSave.AutoSize = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnUpdateScreens.AutoSize = true;
            this.btnUpdateScreens.Name = "btnUpdateScreens";
            this.btnUpdateScreens.Text = "تحديث الشاشات";
            this.btnUpdateScreens.Click += new System.EventHandler(this.btnUpdateScreens_Click);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Name = "lblMessage";
            this.pgConfigs.Dock = DockStyle.Fill;
            this.pgConfigs.Name = "pgConfigs";
            this.Controls.Add(this.pgConfigs);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CtrlSettings";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnSave;
        private Button btnUpdateScreens;
        private Label lblMessage;
        private PropertyGrid pgConfigs;
    }
}
