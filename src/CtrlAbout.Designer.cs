using System.Windows.Forms;

namespace PMS105Client
{
    partial class CtrlAbout
    {
        private void InitializeComponent()
        {
            this.lblAbout = new Label();
            this.SuspendLayout();
            this.lblAbout.Dock = DockStyle.Fill;
            this.lblAbout.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Padding = new Padding(20);
            this.Controls.Add(this.lblAbout);
            this.Name = "CtrlAbout";
            this.ResumeLayout(false);
        }

        private Label lblAbout;
    }
}
