using System.Windows.Forms;

namespace PMS105Client
{
    partial class CtrlReservedCards
    {
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.txtCard = new TextBox();
            this.btnFind = new Button();
            this.btnNew = new Button();
            this.btnSave = new Button();
            this.lblMessage = new Label();
            this.gridCards = new DataGridView();
            this.pgCard = new PropertyGrid();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.AddRange(new Control[] { this.txtCard, this.btnFind, this.btnNew, this.btnSave, this.lblMessage });
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.txtCard.Name = "txtCard";
            this.btnFind.AutoSize = true;
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "بحث";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.btnNew.AutoSize = true;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "بطاقة جديدة";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnSave.AutoSize = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "حفظ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.lblMessage.AutoSize = true;
            this.lblMessage.Name = "lblMessage";
            this.gridCards.AllowUserToAddRows = false;
            this.gridCards.Dock = DockStyle.Fill;
            this.gridCards.Name = "gridCards";
            this.gridCards.ReadOnly = true;
            this.gridCards.RightToLeft = RightToLeft.No;
            this.gridCards.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.pgCard.Dock = DockStyle.Right;
            this.pgCard.Name = "pgCard";
            this.pgCard.Width = 350;
            this.Controls.Add(this.gridCards);
            this.Controls.Add(this.pgCard);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CtrlReservedCards";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FlowLayoutPanel flowLayoutPanel1;
        private TextBox txtCard;
        private Button btnFind;
        private Button btnNew;
        private Button btnSave;
        private Label lblMessage;
        private DataGridView gridCards;
        private PropertyGrid pgCard;
    }
}
